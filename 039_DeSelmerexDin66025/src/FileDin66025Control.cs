/*
 * Edits the settings for G-code import. The G-Code auto-properties appear in a property grid that
 * is bound to the control itself, and copies of the relays from a DinProperties appear in a data
 * grid. Init must run before the page is first shown: it creates the layout admin and copies the
 * relays, and OnLoad then binds both grids. Afterwards the caller reads GetRelays and
 * IsRelaysEdited and releases the layout admin through DisposeLayoutControl. The properties are
 * plain auto-properties with no link to any settings object, so values move only when the caller
 * copies them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using De.Selmerex.Utility.CNC;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Settings page for G-code import: the values below are edited in a property grid, the
	/// relays of DinProperties in a table. The caller copies the values in and out itself.
	/// </summary>
	public class FileDin66025Control : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// This name tags every editable property and also filters the grid through
		/// BrowsableAttributes, so a property without this category, such as SpeedList, or any
		/// member inherited from the base control, does not appear.
		/// </summary>
		private const string C_Category = "G-Code";
		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
		/// <summary>
		/// The caller's list, kept for IsRelaysEdited. It starts empty, so before Init both lists
		/// are empty and IsRelaysEdited gives false.
		/// </summary>
		private List<Relay> myRelaysOrigin = new List<Relay>();
		/// <summary>
		/// The copies that the data grid edits. A BindingList lets the grid show rows that are
		/// added or removed.
		/// </summary>
		private BindingList<Relay> myRelays = new BindingList<Relay>();
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProperties;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelays;
		private PropertyGrid propertyGrid;
		private DataGridView dataGridViewRelays;

		public FileDin66025Control()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The relays are copied, so GetRelays hands back new objects and Cancel leaves aDinProperties untouched.
		/// </summary>
		public void Init(DinProperties aDinProperties, SMC5dSettings aSMC5dSettings)
		{
			// The layout admin is created here rather than in the constructor because it needs the
			// layout settings from aSMC5dSettings. DisposeLayoutControl releases it.
			myLayoutControlAdmin = new De.Selmerex.Layout.LayoutAdminHelper().Get(layoutControl, null, "file-din66025control", aSMC5dSettings.LayoutSettings);
			myLayoutControlAdmin.Init();
			// The caller's list itself is stored, not a copy, so IsRelaysEdited compares against
			// whatever that list holds when it is read.
			myRelaysOrigin = aDinProperties.Relays;
			// Clearing first keeps a repeated Init from appending to the copies from an earlier
			// call.
			myRelays.Clear();
			foreach (Relay aRelay in myRelaysOrigin)
				myRelays.Add(new Relay(aRelay.RComOn, aRelay.RComOff) { On = aRelay.On, RelayNumber = aRelay.RelayNumber, Module = aRelay.Module });
		}

		/// <summary>
		/// It may be called more than once: after the first call the field is null and later calls
		/// do nothing.
		/// </summary>
		public void DisposeLayoutControl()
		{
			if (myLayoutControlAdmin != null)
			{
				myLayoutControlAdmin.Dispose();
				myLayoutControlAdmin = null;
			}
		}

		public List<Relay> GetRelays()
		{
			// The list is new, but it holds the same Relay objects the grid edits, so edits made
			// later in the grid still show up in it.
			return new List<Relay>(myRelays);
		}

		/// <summary>
		/// Relays are compared by position with IsValueEqual. For example, with 3 original relays
		/// and one row deleted in the grid, the counts are 2 and 3, so the result is true. Two
		/// relays that swap places also count as an edit when their values differ.
		/// </summary>
		public bool IsRelaysEdited
		{
			get
			{
				if (myRelays.Count != myRelaysOrigin.Count)
					return true;
				for (int i = 0; i < myRelays.Count; i++)
					if (!myRelays[i].IsValueEqual(myRelaysOrigin[i]))
						return true;
				return false;
			}
		}

		[Browsable(false)]
		public List<float> SpeedList { get; set; }

		[Category(C_Category)] public byte ArcSolution { get; set; }
		[Category(C_Category)] public bool ArcCircleVectorLength { get; set; }
		[Category(C_Category)] public decimal VectorLength { get; set; }
		[Category(C_Category)] public decimal LiftingDistance { get; set; }
		[Category(C_Category)] public int DecimalPlaces { get; set; }
		[Category(C_Category)] public bool VectorTool { get; set; }
		[Category(C_Category)] public bool G0203Relativ { get; set; }
		[Category(C_Category)] public bool ZPresageChange { get; set; }
		[Category(C_Category)] public decimal SpeedFactor { get; set; }
		[Category(C_Category)] public char Character4Axis { get; set; }
		[Category(C_Category)] public bool Axis4InGrad { get; set; }
		[Category(C_Category)] public char Character5Axis { get; set; }
		[Category(C_Category)] public char Character6Axis { get; set; }
		[Category(C_Category)] public decimal DinSpindleAccelerationTime { get; set; }
		[Category(C_Category)] public bool SpindleAccelerationOnlyOnResume { get; set; }
		[Category(C_Category)] public int SpindleSpeed { get; set; }
		[Category(C_Category)] public decimal DinM21Time { get; set; }
		[Category(C_Category)] public bool M2021Plasma { get; set; }
		[Category(C_Category)] public bool ViewPointsAsCrosses { get; set; }
		[Category(C_Category)] public bool ViewProperties { get; set; }
		[Category(C_Category)] public bool M04 { get; set; }
		[Category(C_Category)] public int M04Input { get; set; }
		[Category(C_Category)] public bool G84v6 { get; set; }
		[Category(C_Category)] public bool ADExpandedType { get; set; }
		[Category(C_Category)] public bool AD0On { get; set; }
		[Category(C_Category)] public int AD0Number { get; set; }
		[Category(C_Category)] public bool AD1On { get; set; }
		[Category(C_Category)] public int AD1Number { get; set; }
		[Category(C_Category)] public bool AD2On { get; set; }
		[Category(C_Category)] public int AD2Number { get; set; }
		[Category(C_Category)] public bool WhenCopyingDelWaitTime { get; set; }
		[Category(C_Category)] public bool WhenCopingDelSpindleOff { get; set; }
		[Category(C_Category)] public bool WhenCopingAddZ { get; set; }
		[Category(C_Category)] public decimal WhenCopingAddZHeight { get; set; }
		[Category(C_Category)] public bool ShowMessage { get; set; }
		[Category(C_Category)] public string MessageCommand { get; set; }
		[Category(C_Category)] public string Message { get; set; }

		/// <summary>
		/// The grid is filled when the page is first shown, after the caller has set the values.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// Binding the grid to the control itself shows its own G-Code properties. This happens
			// here, not in the constructor, so values the caller set after construction are
			// already in place.
			propertyGrid.SelectedObject = this;
			// The grid gets the BindingList of copies, so editing a row never touches the caller's
			// relays until the caller takes GetRelays.
			dataGridViewRelays.DataSource = myRelays;
			base.OnLoad(e);
		}

		private void InitializeComponent()
		{
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.dataGridViewRelays = new System.Windows.Forms.DataGridView();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemProperties = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRelays = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControl.SuspendLayout();
			this.SuspendLayout();
			_ = this.propertyGrid.BrowsableAttributes; // Mono's setter keeps a new filter only once its getter has made the default one
			this.propertyGrid.BrowsableAttributes = new AttributeCollection(new CategoryAttribute(C_Category));
			this.propertyGrid.ToolbarVisible = false;
			this.propertyGrid.Location = new System.Drawing.Point(12, 12);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.Size = new System.Drawing.Size(529, 250);
			this.dataGridViewRelays.Location = new System.Drawing.Point(12, 266);
			this.dataGridViewRelays.Name = "dataGridViewRelays";
			this.dataGridViewRelays.Size = new System.Drawing.Size(529, 115);
			this.layoutControl.Controls.Add(this.propertyGrid);
			this.layoutControl.Controls.Add(this.dataGridViewRelays);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(553, 393);
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItemProperties, this.layoutControlItemRelays });
			this.Root.Name = "Root";
			this.Root.TextVisible = false;
			this.layoutControlItemProperties.Control = this.propertyGrid;
			this.layoutControlItemProperties.Name = "layoutControlItemProperties";
			this.layoutControlItemProperties.Size = new System.Drawing.Size(533, 254);
			this.layoutControlItemProperties.TextVisible = false;
			this.layoutControlItemRelays.Control = this.dataGridViewRelays;
			this.layoutControlItemRelays.Location = new System.Drawing.Point(0, 254);
			this.layoutControlItemRelays.Name = "layoutControlItemRelays";
			this.layoutControlItemRelays.Size = new System.Drawing.Size(533, 119);
			this.layoutControlItemRelays.TextVisible = false;
			this.Controls.Add(this.layoutControl);
			this.Name = "FileDin66025Control";
			this.Size = new System.Drawing.Size(553, 393);
			this.layoutControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
