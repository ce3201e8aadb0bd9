/*
 * Shows the state of eight digital inputs, numbered 17 to 24, as colored labels beside editable
 * name fields. A caller calls Start with a Connector and optionally a mode from 0 to 5. Start
 * builds a Switch, paints the current state and subscribes to the connector's InputChanged event,
 * either at once or when the parent's handle is created. Each event hops to a thread-pool thread
 * and then marshals SetInputs back onto the UI thread with Invoke. Stop or handle destruction
 * unsubscribes.
 */
namespace De.Selmerex.SMC5D.Dialogs
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Media;
	using global::System.Text;
	using global::System.Threading;
	using global::System.Windows.Forms;
	using global::De.Selmerex.SMC5D.Basics;
	using global::De.Selmerex.SMC5D.Settings;
	using global::De.Selmerex.Layout;
	using global::DevExpress.XtraEditors;
	using global::DevExpress.XtraEditors.Controls;
	using global::DevExpress.XtraEditors.DXErrorProvider;

	public class InputCon4Control : XtraUserControl
	{
		/// <summary>
		/// Parameterless delegate used only to wrap the lambda passed to Control.Invoke in
		/// ConnectorInputChanged.
		/// </summary>
		public delegate void Action();
		private Switch mySwitch;
		/// <summary>
		/// Status labels in pin order: index 0 is label17 and shows aInputs[16], up to index 7 for
		/// label24 and aInputs[23].
		/// </summary>
		private LabelControl[] myPins;
		/// <summary>
		/// Label color as designed, restored whenever a pin reads low.
		/// </summary>
		private Color myDefault;
		private Connector myConnector;
		/// <summary>
		/// Selects which Switch input array SetInputs reads. It is -1 until Start runs, and any
		/// value outside 0 to 5 makes SetInputs() do nothing.
		/// </summary>
		private int myMod = -1;
		/// <summary>
		/// Per-pin count of observed level changes, indexed by input number minus 17. This control
		/// never resets it.
		/// </summary>
		private int[] myCounter = new int[16];
		private System.ComponentModel.IContainer components = null;
		private LabelControl label22;
		private LabelControl label21;
		private LabelControl label20;
		private LabelControl label19;
		private LabelControl label18;
		private LabelControl label17;
		private LabelControl label24;
		private LabelControl label23;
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
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn17Name;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn18Name;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn19Name;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn20Name;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn21Name;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn22Name;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn23Name;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIn24Name;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput21;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput22;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput24;
		public InputCon4Control()
		{
			this.InitializeComponent();
			this.myPins = new LabelControl[] { this.label17, this.label18, this.label19, this.label20, this.label21, this.label22, this.label23, this.label24 };
			// Taken after InitializeComponent so it holds the designer's color.
			this.myDefault = this.label17.ForeColor;
		}
		public void Init(SMC5dSettings aSMC5dSettings)
		{
			// Applies the layout stored under this key in the settings' LayoutSettings to the
			// layout control.
			new LayoutAdminHelper().Get(this.layoutControl, null, "DlgInterface-InputCon4Control", aSMC5dSettings.LayoutSettings).Init();
		}
		/// <summary>
		/// In1Text to In8Text read and write textEditIn1 to textEditIn8, which the layout places
		/// beside pins 17 to 24.
		/// </summary>
		public string In1Text
		{
			get
			{
				return this.textEditIn1.Text;
			}
			set
			{
				this.textEditIn1.Text = value;
			}
		}
		public string In2Text
		{
			get
			{
				return this.textEditIn2.Text;
			}
			set
			{
				this.textEditIn2.Text = value;
			}
		}
		public string In3Text
		{
			get
			{
				return this.textEditIn3.Text;
			}
			set
			{
				this.textEditIn3.Text = value;
			}
		}
		public string In4Text
		{
			get
			{
				return this.textEditIn4.Text;
			}
			set
			{
				this.textEditIn4.Text = value;
			}
		}
		public string In5Text
		{
			get
			{
				return this.textEditIn5.Text;
			}
			set
			{
				this.textEditIn5.Text = value;
			}
		}
		public string In6Text
		{
			get
			{
				return this.textEditIn6.Text;
			}
			set
			{
				this.textEditIn6.Text = value;
			}
		}
		public string In7Text
		{
			get
			{
				return this.textEditIn7.Text;
			}
			set
			{
				this.textEditIn7.Text = value;
			}
		}
		public string In8Text
		{
			get
			{
				return this.textEditIn8.Text;
			}
			set
			{
				this.textEditIn8.Text = value;
			}
		}
		/// <summary>
		/// Mode 0 reads Switch.Inputs. The handler is attached at once only if the parent already
		/// has a handle; otherwise ParentOnHandleCreated attaches it later. Parent must be set
		/// before calling, since it is dereferenced.
		/// </summary>
		public void Start(Connector aConnector)
		{
			this.myConnector = aConnector;
			this.myMod = 0;
			this.mySwitch = new Switch(aConnector);
			this.SetInputs();
			this.Parent.HandleCreated += new EventHandler(this.ParentOnHandleCreated);
			if (((this.myConnector != null) && this.Parent.IsHandleCreated))
			{
				this.myConnector.InputChanged += new Connector.InputStatusDelegate(this.ConnectorInputChanged);
			}
		}
		/// <summary>
		/// Same as the other overload, but the caller chooses the mode. Values above 5 leave the
		/// labels unchanged.
		/// </summary>
		public void Start(Connector aConnector, byte aMod)
		{
			this.myConnector = aConnector;
			this.myMod = aMod;
			this.mySwitch = new Switch(aConnector);
			this.SetInputs();
			this.Parent.HandleCreated += new EventHandler(this.ParentOnHandleCreated);
			if (((this.myConnector != null) && this.Parent.IsHandleCreated))
			{
				this.myConnector.InputChanged += new Connector.InputStatusDelegate(this.ConnectorInputChanged);
			}
		}
		/// <summary>
		/// Maps myMod 0 to Switch.Inputs and 1 to 5 to InputsMod1 to InputsMod5.
		/// </summary>
		private void SetInputs()
		{
			switch (this.myMod)
			{
				case 0:
					this.SetInputs(this.mySwitch.Inputs);
					break;

				case 1:
					this.SetInputs(this.mySwitch.InputsMod1);
					break;

				case 2:
					this.SetInputs(this.mySwitch.InputsMod2);
					break;

				case 3:
					this.SetInputs(this.mySwitch.InputsMod3);
					break;

				case 4:
					this.SetInputs(this.mySwitch.InputsMod4);
					break;

				case 5:
					this.SetInputs(this.mySwitch.InputsMod5);
					break;
			}
		}
		private void ParentOnHandleCreated(object sender, EventArgs eventArgs)
		{
			if ((this.myConnector != null))
			{
				this.myConnector.InputChanged += new Connector.InputStatusDelegate(this.ConnectorInputChanged);
			}
		}
		protected override void OnHandleDestroyed(EventArgs e)
		{
			if ((this.myConnector != null))
			{
				// Removing a new delegate instance works because delegates compare equal by target
				// and method.
				this.myConnector.InputChanged -= new Connector.InputStatusDelegate(this.ConnectorInputChanged);
			}
		}
		public void Stop()
		{
			if ((this.myConnector != null))
			{
				this.myConnector.InputChanged -= new Connector.InputStatusDelegate(this.ConnectorInputChanged);
			}
		}
		/// <summary>
		/// The early return happens only when the switch or pins are missing and the parent has no
		/// handle. Otherwise the update is queued even with no switch, and SetInputs(bool[]) then
		/// does nothing.
		/// </summary>
		private void ConnectorInputChanged(object aConnector)
		{
			if (((this.mySwitch == null) || (this.myPins == null)))
			{
				if (!this.Parent.IsHandleCreated)
				{
					return;
				}
			}
			// The thread-pool hop keeps the connector's calling thread from blocking on Invoke,
			// which waits for the UI thread to run SetInputs.
			ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object e)
			{
				this.Invoke(new Action(delegate()
				{
					this.SetInputs();
				}));
			}));
		}
		/// <summary>
		/// Expects at least 24 entries and reads only indexes 16 to 23. A change is detected from
		/// each label's previous text.
		/// </summary>
		private void SetInputs(bool[] aInputs)
		{
			if (((this.mySwitch != null) && (this.myPins != null)))
			{
				for (int i = 16; (i < 24); i++)
				{
					if ((aInputs[i] == true))
					{
						this.myPins[(i - 16)].ForeColor = Color.Green;
						// The designer's "[17]" has neither letter, so the first update never
						// beeps or counts. For example, if pin 17 shows "[17]     L (2)" and now
						// reads high, it beeps and becomes "[17]     H (3)".
						if ((((this.myPins[(i - 16)].Text.Length > 0) && (this.myPins[(i - 16)].Text.IndexOf('L') != -1))))
						{
							SystemSounds.Beep.Play();
							this.myCounter[(i - 16)] = (this.myCounter[(i - 16)] + 1);
						}
						this.myPins[(i - 16)].Text = ((("[" + (i + 1).ToString()) + "]     H") + " (" + this.myCounter[(i - 16)].ToString()) + ")";
					}
					else
					{
						this.myPins[(i - 16)].ForeColor = this.myDefault;
						// Mirror of the high case: a label that showed H and now reads low beeps
						// and counts.
						if ((((this.myPins[(i - 16)].Text.Length > 0) && (this.myPins[(i - 16)].Text.IndexOf('H') != -1))))
						{
							SystemSounds.Beep.Play();
							this.myCounter[(i - 16)] = (this.myCounter[(i - 16)] + 1);
						}
						this.myPins[(i - 16)].Text = ((("[" + (i + 1).ToString()) + "]     L") + " (" + this.myCounter[(i - 16)].ToString()) + ")";
					}
				}
			}
		}
		protected override void OnCreateControl()
		{
			// Paints the pins once when the control is created, in case Start ran earlier. Before
			// Start, myMod is -1 and nothing changes.
			this.ConnectorInputChanged(null);
			base.OnCreateControl();
		}
		/// <summary>
		/// Disposes the designer's component container before the base class disposes the child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((disposing && (this.components != null)))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Lays out two columns in the layout control, with status labels at x 0 and name fields at
		/// x 24. Each pin from 17 to 24 gets one 24-pixel row, with empty space below.
		/// </summary>
		private void InitializeComponent()
		{
			this.label22 = new LabelControl();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.textEditIn8 = new TextEdit();
			this.label24 = new LabelControl();
			this.textEditIn7 = new TextEdit();
			this.label23 = new LabelControl();
			this.textEditIn6 = new TextEdit();
			this.textEditIn5 = new TextEdit();
			this.label21 = new LabelControl();
			this.textEditIn4 = new TextEdit();
			this.label17 = new LabelControl();
			this.label20 = new LabelControl();
			this.label18 = new LabelControl();
			this.textEditIn1 = new TextEdit();
			this.label19 = new LabelControl();
			this.textEditIn3 = new TextEdit();
			this.textEditIn2 = new TextEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemIn17Name = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIn18Name = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIn19Name = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIn20Name = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIn21Name = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIn22Name = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIn23Name = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIn24Name = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInput17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInput18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInput19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInput20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInput21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInput22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInput23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInput24 = new DevExpress.XtraLayout.LayoutControlItem();
			((ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((ISupportInitialize)(this.textEditIn8.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditIn7.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditIn6.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditIn5.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditIn4.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditIn1.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditIn3.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditIn2.Properties)).BeginInit();
			((ISupportInitialize)(this.Root)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemIn17Name)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemIn18Name)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemIn19Name)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemIn20Name)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemIn21Name)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemIn22Name)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemIn23Name)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemIn24Name)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemInput17)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemInput18)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemInput19)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemInput20)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemInput21)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemInput22)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemInput23)).BeginInit();
			((ISupportInitialize)(this.layoutControlItemInput24)).BeginInit();
			this.SuspendLayout();
			// label22
			this.label22.ImeMode = ImeMode.NoControl;
			this.label22.Location = new Point(12, 132);
			this.label22.Name = "label22";
			this.label22.Size = new Size(20, 13);
			this.label22.StyleController = this.layoutControl;
			this.label22.TabIndex = 26;
			this.label22.Text = "[22]";
			// layoutControl
			this.layoutControl.Controls.Add(this.textEditIn8);
			this.layoutControl.Controls.Add(this.label24);
			this.layoutControl.Controls.Add(this.textEditIn7);
			this.layoutControl.Controls.Add(this.label23);
			this.layoutControl.Controls.Add(this.textEditIn6);
			this.layoutControl.Controls.Add(this.label22);
			this.layoutControl.Controls.Add(this.textEditIn5);
			this.layoutControl.Controls.Add(this.label21);
			this.layoutControl.Controls.Add(this.textEditIn4);
			this.layoutControl.Controls.Add(this.label17);
			this.layoutControl.Controls.Add(this.label20);
			this.layoutControl.Controls.Add(this.label18);
			this.layoutControl.Controls.Add(this.textEditIn1);
			this.layoutControl.Controls.Add(this.label19);
			this.layoutControl.Controls.Add(this.textEditIn3);
			this.layoutControl.Controls.Add(this.textEditIn2);
			this.layoutControl.Dock = DockStyle.Fill;
			this.layoutControl.Location = new Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new Size(400, 280);
			this.layoutControl.TabIndex = 14;
			this.layoutControl.Text = "layoutControl1";
			// textEditIn8
			this.textEditIn8.Location = new Point(36, 180);
			this.textEditIn8.Name = "textEditIn8";
			this.textEditIn8.Size = new Size(352, 20);
			this.textEditIn8.StyleController = this.layoutControl;
			this.textEditIn8.TabIndex = 39;
			// label24
			this.label24.ImeMode = ImeMode.NoControl;
			this.label24.Location = new Point(12, 180);
			this.label24.Name = "label24";
			this.label24.Size = new Size(20, 13);
			this.label24.StyleController = this.layoutControl;
			this.label24.TabIndex = 30;
			this.label24.Text = "[24]";
			// textEditIn7
			this.textEditIn7.Location = new Point(36, 156);
			this.textEditIn7.Name = "textEditIn7";
			this.textEditIn7.Size = new Size(352, 20);
			this.textEditIn7.StyleController = this.layoutControl;
			this.textEditIn7.TabIndex = 38;
			// label23
			this.label23.ImeMode = ImeMode.NoControl;
			this.label23.Location = new Point(12, 156);
			this.label23.Name = "label23";
			this.label23.Size = new Size(20, 13);
			this.label23.StyleController = this.layoutControl;
			this.label23.TabIndex = 28;
			this.label23.Text = "[23]";
			// textEditIn6
			this.textEditIn6.Location = new Point(36, 132);
			this.textEditIn6.Name = "textEditIn6";
			this.textEditIn6.Size = new Size(352, 20);
			this.textEditIn6.StyleController = this.layoutControl;
			this.textEditIn6.TabIndex = 37;
			// textEditIn5
			this.textEditIn5.Location = new Point(36, 108);
			this.textEditIn5.Name = "textEditIn5";
			this.textEditIn5.Size = new Size(352, 20);
			this.textEditIn5.StyleController = this.layoutControl;
			this.textEditIn5.TabIndex = 36;
			// label21
			this.label21.ImeMode = ImeMode.NoControl;
			this.label21.Location = new Point(12, 108);
			this.label21.Name = "label21";
			this.label21.Size = new Size(20, 13);
			this.label21.StyleController = this.layoutControl;
			this.label21.TabIndex = 24;
			this.label21.Text = "[21]";
			// textEditIn4
			this.textEditIn4.Location = new Point(36, 84);
			this.textEditIn4.Name = "textEditIn4";
			this.textEditIn4.Size = new Size(352, 20);
			this.textEditIn4.StyleController = this.layoutControl;
			this.textEditIn4.TabIndex = 35;
			// label17
			this.label17.ImeMode = ImeMode.NoControl;
			this.label17.Location = new Point(12, 12);
			this.label17.Name = "label17";
			this.label17.Size = new Size(20, 13);
			this.label17.StyleController = this.layoutControl;
			this.label17.TabIndex = 16;
			this.label17.Text = "[17]";
			// label20
			this.label20.ImeMode = ImeMode.NoControl;
			this.label20.Location = new Point(12, 84);
			this.label20.Name = "label20";
			this.label20.Size = new Size(20, 13);
			this.label20.StyleController = this.layoutControl;
			this.label20.TabIndex = 22;
			this.label20.Text = "[20]";
			// label18
			this.label18.ImeMode = ImeMode.NoControl;
			this.label18.Location = new Point(12, 36);
			this.label18.Name = "label18";
			this.label18.Size = new Size(20, 13);
			this.label18.StyleController = this.layoutControl;
			this.label18.TabIndex = 18;
			this.label18.Text = "[18]";
			// textEditIn1
			this.textEditIn1.Location = new Point(36, 12);
			this.textEditIn1.Name = "textEditIn1";
			this.textEditIn1.Size = new Size(352, 20);
			this.textEditIn1.StyleController = this.layoutControl;
			this.textEditIn1.TabIndex = 32;
			// label19
			this.label19.ImeMode = ImeMode.NoControl;
			this.label19.Location = new Point(12, 60);
			this.label19.Name = "label19";
			this.label19.Size = new Size(20, 13);
			this.label19.StyleController = this.layoutControl;
			this.label19.TabIndex = 20;
			this.label19.Text = "[19]";
			// textEditIn3
			this.textEditIn3.Location = new Point(36, 60);
			this.textEditIn3.Name = "textEditIn3";
			this.textEditIn3.Size = new Size(352, 20);
			this.textEditIn3.StyleController = this.layoutControl;
			this.textEditIn3.TabIndex = 34;
			// textEditIn2
			this.textEditIn2.Location = new Point(36, 36);
			this.textEditIn2.Name = "textEditIn2";
			this.textEditIn2.Size = new Size(352, 20);
			this.textEditIn2.StyleController = this.layoutControl;
			this.textEditIn2.TabIndex = 33;
			// Root
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.emptySpaceItem1, this.layoutControlItemIn17Name, this.layoutControlItemIn18Name, this.layoutControlItemIn19Name, this.layoutControlItemIn20Name, this.layoutControlItemIn21Name, this.layoutControlItemIn22Name, this.layoutControlItemIn23Name, this.layoutControlItemIn24Name, this.layoutControlItemInput17, this.layoutControlItemInput18, this.layoutControlItemInput19, this.layoutControlItemInput20, this.layoutControlItemInput21, this.layoutControlItemInput22, this.layoutControlItemInput23, this.layoutControlItemInput24 });
			this.Root.Name = "Root";
			this.Root.Size = new Size(400, 280);
			this.Root.TextVisible = false;
			// emptySpaceItem1
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new Point(0, 192);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(380, 68);
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			// layoutControlItemIn17Name
			this.layoutControlItemIn17Name.Control = this.textEditIn1;
			this.layoutControlItemIn17Name.CustomizationFormText = "[Name Of Input 17]";
			this.layoutControlItemIn17Name.Location = new Point(24, 0);
			this.layoutControlItemIn17Name.Name = "layoutControlItemIn17Name";
			this.layoutControlItemIn17Name.Size = new Size(356, 24);
			this.layoutControlItemIn17Name.Text = "Name";
			this.layoutControlItemIn17Name.TextSize = new Size(0, 0);
			this.layoutControlItemIn17Name.TextVisible = false;
			// layoutControlItemIn18Name
			this.layoutControlItemIn18Name.Control = this.textEditIn2;
			this.layoutControlItemIn18Name.CustomizationFormText = "[Name Of Input 18]";
			this.layoutControlItemIn18Name.Location = new Point(24, 24);
			this.layoutControlItemIn18Name.Name = "layoutControlItemIn18Name";
			this.layoutControlItemIn18Name.Size = new Size(356, 24);
			this.layoutControlItemIn18Name.Text = "Name";
			this.layoutControlItemIn18Name.TextSize = new Size(0, 0);
			this.layoutControlItemIn18Name.TextVisible = false;
			// layoutControlItemIn19Name
			this.layoutControlItemIn19Name.Control = this.textEditIn3;
			this.layoutControlItemIn19Name.CustomizationFormText = "[Name Of Input 19]";
			this.layoutControlItemIn19Name.Location = new Point(24, 48);
			this.layoutControlItemIn19Name.Name = "layoutControlItemIn19Name";
			this.layoutControlItemIn19Name.Size = new Size(356, 24);
			this.layoutControlItemIn19Name.Text = "Name";
			this.layoutControlItemIn19Name.TextSize = new Size(0, 0);
			this.layoutControlItemIn19Name.TextVisible = false;
			// layoutControlItemIn20Name
			this.layoutControlItemIn20Name.Control = this.textEditIn4;
			this.layoutControlItemIn20Name.CustomizationFormText = "[Name Of Input 20]";
			this.layoutControlItemIn20Name.Location = new Point(24, 72);
			this.layoutControlItemIn20Name.Name = "layoutControlItemIn20Name";
			this.layoutControlItemIn20Name.Size = new Size(356, 24);
			this.layoutControlItemIn20Name.Text = "Name";
			this.layoutControlItemIn20Name.TextSize = new Size(0, 0);
			this.layoutControlItemIn20Name.TextVisible = false;
			// layoutControlItemIn21Name
			this.layoutControlItemIn21Name.Control = this.textEditIn5;
			this.layoutControlItemIn21Name.CustomizationFormText = "[Name Of Input 21]";
			this.layoutControlItemIn21Name.Location = new Point(24, 96);
			this.layoutControlItemIn21Name.Name = "layoutControlItemIn21Name";
			this.layoutControlItemIn21Name.Size = new Size(356, 24);
			this.layoutControlItemIn21Name.Text = "Name";
			this.layoutControlItemIn21Name.TextSize = new Size(0, 0);
			this.layoutControlItemIn21Name.TextVisible = false;
			// layoutControlItemIn22Name
			this.layoutControlItemIn22Name.Control = this.textEditIn6;
			this.layoutControlItemIn22Name.CustomizationFormText = "[Name Of Input 22]";
			this.layoutControlItemIn22Name.Location = new Point(24, 120);
			this.layoutControlItemIn22Name.Name = "layoutControlItemIn22Name";
			this.layoutControlItemIn22Name.Size = new Size(356, 24);
			this.layoutControlItemIn22Name.Text = "Name";
			this.layoutControlItemIn22Name.TextSize = new Size(0, 0);
			this.layoutControlItemIn22Name.TextVisible = false;
			// layoutControlItemIn23Name
			this.layoutControlItemIn23Name.Control = this.textEditIn7;
			this.layoutControlItemIn23Name.CustomizationFormText = "[Name Of Input 23]";
			this.layoutControlItemIn23Name.Location = new Point(24, 144);
			this.layoutControlItemIn23Name.Name = "layoutControlItemIn23Name";
			this.layoutControlItemIn23Name.Size = new Size(356, 24);
			this.layoutControlItemIn23Name.Text = "Name";
			this.layoutControlItemIn23Name.TextSize = new Size(0, 0);
			this.layoutControlItemIn23Name.TextVisible = false;
			// layoutControlItemIn24Name
			this.layoutControlItemIn24Name.Control = this.textEditIn8;
			this.layoutControlItemIn24Name.CustomizationFormText = "[Name Of Input 24]";
			this.layoutControlItemIn24Name.Location = new Point(24, 168);
			this.layoutControlItemIn24Name.Name = "layoutControlItemIn24Name";
			this.layoutControlItemIn24Name.Size = new Size(356, 24);
			this.layoutControlItemIn24Name.Text = "Name";
			this.layoutControlItemIn24Name.TextSize = new Size(0, 0);
			this.layoutControlItemIn24Name.TextVisible = false;
			// layoutControlItemInput17
			this.layoutControlItemInput17.Control = this.label17;
			this.layoutControlItemInput17.CustomizationFormText = "[Input 17]";
			this.layoutControlItemInput17.Location = new Point(0, 0);
			this.layoutControlItemInput17.Name = "layoutControlItemInput17";
			this.layoutControlItemInput17.Size = new Size(24, 24);
			this.layoutControlItemInput17.Text = "Input 17";
			this.layoutControlItemInput17.TextSize = new Size(0, 0);
			this.layoutControlItemInput17.TextVisible = false;
			// layoutControlItemInput18
			this.layoutControlItemInput18.Control = this.label18;
			this.layoutControlItemInput18.CustomizationFormText = "[Input 18]";
			this.layoutControlItemInput18.Location = new Point(0, 24);
			this.layoutControlItemInput18.Name = "layoutControlItemInput18";
			this.layoutControlItemInput18.Size = new Size(24, 24);
			this.layoutControlItemInput18.Text = "Input 18";
			this.layoutControlItemInput18.TextSize = new Size(0, 0);
			this.layoutControlItemInput18.TextVisible = false;
			// layoutControlItemInput19
			this.layoutControlItemInput19.Control = this.label19;
			this.layoutControlItemInput19.CustomizationFormText = "[Input 19]";
			this.layoutControlItemInput19.Location = new Point(0, 48);
			this.layoutControlItemInput19.Name = "layoutControlItemInput19";
			this.layoutControlItemInput19.Size = new Size(24, 24);
			this.layoutControlItemInput19.Text = "Input 19";
			this.layoutControlItemInput19.TextSize = new Size(0, 0);
			this.layoutControlItemInput19.TextVisible = false;
			// layoutControlItemInput20
			this.layoutControlItemInput20.Control = this.label20;
			this.layoutControlItemInput20.CustomizationFormText = "[Input 20]";
			this.layoutControlItemInput20.Location = new Point(0, 72);
			this.layoutControlItemInput20.Name = "layoutControlItemInput20";
			this.layoutControlItemInput20.Size = new Size(24, 24);
			this.layoutControlItemInput20.Text = "Input 20";
			this.layoutControlItemInput20.TextSize = new Size(0, 0);
			this.layoutControlItemInput20.TextVisible = false;
			// layoutControlItemInput21
			this.layoutControlItemInput21.Control = this.label21;
			this.layoutControlItemInput21.CustomizationFormText = "[Input 21]";
			this.layoutControlItemInput21.Location = new Point(0, 96);
			this.layoutControlItemInput21.Name = "layoutControlItemInput21";
			this.layoutControlItemInput21.Size = new Size(24, 24);
			this.layoutControlItemInput21.Text = "Input 21";
			this.layoutControlItemInput21.TextSize = new Size(0, 0);
			this.layoutControlItemInput21.TextVisible = false;
			// layoutControlItemInput22
			this.layoutControlItemInput22.Control = this.label22;
			this.layoutControlItemInput22.CustomizationFormText = "[Input 22]";
			this.layoutControlItemInput22.Location = new Point(0, 120);
			this.layoutControlItemInput22.Name = "layoutControlItemInput22";
			this.layoutControlItemInput22.Size = new Size(24, 24);
			this.layoutControlItemInput22.Text = "Input 22";
			this.layoutControlItemInput22.TextSize = new Size(0, 0);
			this.layoutControlItemInput22.TextVisible = false;
			// layoutControlItemInput23
			this.layoutControlItemInput23.Control = this.label23;
			this.layoutControlItemInput23.CustomizationFormText = "[Input 23]";
			this.layoutControlItemInput23.Location = new Point(0, 144);
			this.layoutControlItemInput23.Name = "layoutControlItemInput23";
			this.layoutControlItemInput23.Size = new Size(24, 24);
			this.layoutControlItemInput23.Text = "Input 23";
			this.layoutControlItemInput23.TextSize = new Size(0, 0);
			this.layoutControlItemInput23.TextVisible = false;
			// layoutControlItemInput24
			this.layoutControlItemInput24.Control = this.label24;
			this.layoutControlItemInput24.CustomizationFormText = "[Input 24]";
			this.layoutControlItemInput24.Location = new Point(0, 168);
			this.layoutControlItemInput24.Name = "layoutControlItemInput24";
			this.layoutControlItemInput24.Size = new Size(24, 24);
			this.layoutControlItemInput24.Text = "Input 24";
			this.layoutControlItemInput24.TextSize = new Size(0, 0);
			this.layoutControlItemInput24.TextVisible = false;
			// InputCon4Control
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			this.Name = "InputCon4Control";
			this.Size = new Size(400, 280);
			((ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((ISupportInitialize)(this.textEditIn8.Properties)).EndInit();
			((ISupportInitialize)(this.textEditIn7.Properties)).EndInit();
			((ISupportInitialize)(this.textEditIn6.Properties)).EndInit();
			((ISupportInitialize)(this.textEditIn5.Properties)).EndInit();
			((ISupportInitialize)(this.textEditIn4.Properties)).EndInit();
			((ISupportInitialize)(this.textEditIn1.Properties)).EndInit();
			((ISupportInitialize)(this.textEditIn3.Properties)).EndInit();
			((ISupportInitialize)(this.textEditIn2.Properties)).EndInit();
			((ISupportInitialize)(this.Root)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((ISupportInitialize)(this.layoutControlItemIn17Name)).EndInit();
			((ISupportInitialize)(this.layoutControlItemIn18Name)).EndInit();
			((ISupportInitialize)(this.layoutControlItemIn19Name)).EndInit();
			((ISupportInitialize)(this.layoutControlItemIn20Name)).EndInit();
			((ISupportInitialize)(this.layoutControlItemIn21Name)).EndInit();
			((ISupportInitialize)(this.layoutControlItemIn22Name)).EndInit();
			((ISupportInitialize)(this.layoutControlItemIn23Name)).EndInit();
			((ISupportInitialize)(this.layoutControlItemIn24Name)).EndInit();
			((ISupportInitialize)(this.layoutControlItemInput17)).EndInit();
			((ISupportInitialize)(this.layoutControlItemInput18)).EndInit();
			((ISupportInitialize)(this.layoutControlItemInput19)).EndInit();
			((ISupportInitialize)(this.layoutControlItemInput20)).EndInit();
			((ISupportInitialize)(this.layoutControlItemInput21)).EndInit();
			((ISupportInitialize)(this.layoutControlItemInput22)).EndInit();
			((ISupportInitialize)(this.layoutControlItemInput23)).EndInit();
			((ISupportInitialize)(this.layoutControlItemInput24)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
