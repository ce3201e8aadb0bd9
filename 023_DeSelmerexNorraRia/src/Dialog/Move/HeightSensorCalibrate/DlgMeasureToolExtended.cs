/*
 * Dialog for measuring tool length: the user picks either the active tool or a range of tools, and
 * for the active tool the dialog runs the measurement itself. For a range, OK only closes with
 * DialogResIsOK set, leaving the choice in FirstTool and LastTool. For the active tool, OK moves
 * to the measuring point through myLocation. Its Ready event switches the measuring relays on and
 * starts a Z probe on myAxisMove. Each Ready from the axis adds a Z sample to
 * myRepeatToolMeasurement until enough samples are gathered or the deviation is too large; the
 * average becomes ZHeight, the tool moves up, and the next Location Ready closes the dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Layout;
using System.Threading;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Parser;
using static De.Selmerex.NorraRia.NorraRiaApp;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
	public class DlgMeasureToolExtended : XtraForm, IDlgMeasureTool
	{
        #region Member

        private SimpleButton buttonOK;
		private SimpleButton buttonAbort;
		private Container components = (Container)null;
		private NorraRiaApp myParent;
		private Location myLocation;
		private LayoutControlAdmin myLayoutControlAdmin;
		private Axis myAxisMove;
        private RadioGroup radioGroupMeasureOptions;
        private SpinEdit spinEditFirstTool;
		private SpinEdit spinEditLastTool;
        /// <summary>
        /// Counts how many of the two options are unavailable (no active tool, no auto-tool
        /// offsets); 2 means nothing can be measured, and buttonAbort_Click uses it to tell a
        /// disabled OK apart from a running measurement.
        /// </summary>
        private int myI;
        private LabelControl labelControlNoTool;
        /// <summary>
        /// False while myLocation is moving to the measuring point, true once probing is done, so
        /// the next Location Ready (the move up) closes the dialog instead of starting another
        /// probe.
        /// </summary>
        private bool myMeasureToolZDepth;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOptions;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFromTool;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToTool;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private LabelControl labelControlInfoAxesSequenceNotAivailable;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoAxesSequenceNotAivailable;
		private De.Selmerex.NorraRia.SMC5D.Measurement.RepeatToolMeasurement myRepeatToolMeasurement;
		private bool myDialogResIsOK;
		private double myZHeight;

        #endregion Member

        public DlgMeasureToolExtended(NorraRiaApp aParent)
		{
			myParent = aParent;
			myRepeatToolMeasurement = new De.Selmerex.NorraRia.SMC5D.Measurement.RepeatToolMeasurement(myParent.Document.Settings.RepeatToolMeasurement);

			InitializeComponent();
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgMeasureToolExtended");
			myLayoutControlAdmin.Init();


			// Stays hidden except in layout customization until both options turn out to be
			// unavailable.
			layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			radioGroupMeasureOptions.SelectedIndex = 0;
			if (myParent.Document.Settings.Editor.AutoTool.On && myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count > 0)
			{
				// Fills the active tool number into the item text "Active tool %1".
				radioGroupMeasureOptions.Properties.Items[0].Description = StringInsert.Get(radioGroupMeasureOptions.Properties.Items[0].Description,
						myParent.Document.Settings.Editor.ActiveToolNumber.ToString());
				radioGroupMeasureOptions.SelectedIndex = 0;

				spinEditFirstTool.Properties.MaxValue = 255;
				spinEditLastTool.Properties.MaxValue = 255;
				// With UseT0 tools are numbered from 0, so 8 offsets give the range 0..7;
				// otherwise the range is 1..8.
				if (myParent.Document.Settings.Editor.AutoTool.UseT0)
                {
					spinEditFirstTool.Properties.MinValue = 0;
					spinEditFirstTool.Properties.MaxValue = myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count - 1;
					spinEditFirstTool.EditValue = 0;
					spinEditLastTool.Properties.MinValue = 0;
					spinEditLastTool.Properties.MaxValue = myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count - 1;
					spinEditLastTool.EditValue = myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count - 1;
				}
                else
                {
					spinEditFirstTool.Properties.MinValue = 1;
					spinEditFirstTool.Properties.MaxValue = myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count;
					spinEditFirstTool.EditValue = 1;
					spinEditLastTool.Properties.MinValue = 1;
					spinEditLastTool.Properties.MaxValue = myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count;
					spinEditLastTool.EditValue = myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count;
				}
				// With tool places the range is capped at the highest tool in both spin edits;
				// e.g. highest 5 gives max 5 and last tool 5. If no tool is found (-1), the cap
				// falls back to the last tool's MinValue, so the range shrinks to tool 0 or 1.
				if (myParent.Document.Settings.Editor.AutoTool.AutoToolChangeHavePlaces)
				{
					int highestTool = myParent.Document.Settings.Editor.AutoTool.GetHighestTool();
					if (highestTool == -1) highestTool = (int)spinEditLastTool.Properties.MinValue;
					spinEditFirstTool.Properties.MaxValue = highestTool;
					spinEditLastTool.Properties.MaxValue = highestTool;
					spinEditLastTool.EditValue = highestTool;
				}
				else spinEditLastTool.Properties.MaxValue = myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count;
			}
			// Without an active tool the single-tool option is disabled and the range option is
			// preselected.
			if (myParent.Document.Settings.Editor.ActiveToolNumber == -1)
			{
				radioGroupMeasureOptions.Properties.Items[0].Description = myParent.Document.GetResourceString("norraRia_170");
				radioGroupMeasureOptions.Properties.Items[0].Enabled = false;
				radioGroupMeasureOptions.SelectedIndex = 1;
				myI++;
			}
			else
			{
				radioGroupMeasureOptions.Properties.Items[0].Description = StringInsert.Get(radioGroupMeasureOptions.Properties.Items[0].Description,
					myParent.Document.Settings.Editor.ActiveToolNumber.ToString());
			}
			// Disables the last item, the range option, and hides its spin edits.
			if (!myParent.Document.Settings.Editor.AutoTool.On || myParent.Document.Settings.Editor.AutoTool.AutoToolOffset.Count == 0)
			{
				radioGroupMeasureOptions.Properties.Items[radioGroupMeasureOptions.Properties.Items.Count - 1].Enabled = false;
				spinEditFirstTool.Visible = false;
				spinEditLastTool.Visible = false;
				myI++;
			}
			// Neither option is usable, so OK is disabled and the info line explains why.
			if (myI == 2)
			{
				buttonOK.Enabled = false;
				labelControlNoTool.Text = myParent.Document.GetResourceString("norraRia_170");
				layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			InitObjects();
			// Syncs the spin edits' enabled state with the radio selection chosen above.
			SetRadio();
			labelControlInfoAxesSequenceNotAivailable.AllowHtmlString = true;
			labelControlInfoAxesSequenceNotAivailable.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlInfoAxesSequenceNotAivailable.Appearance.Options.UseTextOptions = true;
			labelControlInfoAxesSequenceNotAivailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		}

		protected override void OnLoad(EventArgs e)
		{
			buttonOK.Select();
			base.OnLoad(e);
		}

		protected override void OnCreateControl()
		{
			// Without a configured axis sequence for the measuring move, OK is disabled and the
			// hint label is shown.
			if (myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
			{
				layoutControlItemInfoAxesSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				layoutControlItemOK.Enabled = false;
			}
			else
			{
				layoutControlItemInfoAxesSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
				layoutControlItemOK.Enabled = true;
			}
			base.OnCreateControl();
		}

		protected override void OnClosed(EventArgs e)
		{
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
			base.OnClosed(e);
		}

		public string Info { set => this.Text = value; }

		private void InitObjects()
		{
			// Location's own abort message is suppressed; aborts are reported through the status
			// handler or the abort paths.
			myLocation = new Location(myParent,false, false);
			myLocation.ViewAbortMessage = false;
			myLocation.OnStatusEventHandler += OnLocationEventHandler;
			myAxisMove = new Axis(myParent.Document.Connector);
			myAxisMove.OnSMCStatusEventHandler += OnSMCStatusEventHandler;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// Escape only aborts and closes while a move or probe is running; otherwise the
				// key passes on unchanged.
				if (myAxisMove.Status == SMCStatus.Run || myLocation.Status == SMCStatus.Run)
				{
					myLocation.Abort();
					myAxisMove.Abort();
					myParent.ShowOK("norraRia_107", 107, MessageBoxIcon.Hand);
					base.Close();
				}
			}
			base.OnKeyDown(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMeasureToolExtended));
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlInfoAxesSequenceNotAivailable = new DevExpress.XtraEditors.LabelControl();
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlNoTool = new DevExpress.XtraEditors.LabelControl();
			this.spinEditLastTool = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditFirstTool = new DevExpress.XtraEditors.SpinEdit();
			this.radioGroupMeasureOptions = new DevExpress.XtraEditors.RadioGroup();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOptions = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemFromTool = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemToTool = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemInfoAxesSequenceNotAivailable = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditLastTool.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditFirstTool.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupMeasureOptions.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFromTool)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToTool)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 185);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(343, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlInfoAxesSequenceNotAivailable);
			this.layoutControl.Controls.Add(this.buttonAbort);
			this.layoutControl.Controls.Add(this.labelControlNoTool);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.spinEditLastTool);
			this.layoutControl.Controls.Add(this.spinEditFirstTool);
			this.layoutControl.Controls.Add(this.radioGroupMeasureOptions);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(717, 219);
			this.layoutControl.TabIndex = 13;
			this.layoutControl.Text = "layoutControl1";
			// 
			// labelControlInfoAxesSequenceNotAivailable
			// 
			this.labelControlInfoAxesSequenceNotAivailable.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.ImageIndex = 2;
			this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage")));
			this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(12, 97);
			this.labelControlInfoAxesSequenceNotAivailable.Name = "labelControlInfoAxesSequenceNotAivailable";
			this.labelControlInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(544, 36);
			this.labelControlInfoAxesSequenceNotAivailable.StyleController = this.layoutControl;
			this.labelControlInfoAxesSequenceNotAivailable.TabIndex = 36;
			this.labelControlInfoAxesSequenceNotAivailable.Text = "Sequence of axes is not aivailable. Please set the sequence in the machine positio" +
    "ns -> measurement point.";
			// 
			// buttonAbort
			// 
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonAbort.Location = new System.Drawing.Point(359, 185);
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Size = new System.Drawing.Size(346, 22);
			this.buttonAbort.StyleController = this.layoutControl;
			this.buttonAbort.TabIndex = 3;
			this.buttonAbort.Text = "Cancel";
			this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
			// 
			// labelControlNoTool
			// 
			this.labelControlNoTool.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControlNoTool.Appearance.Options.UseBackColor = true;
			this.labelControlNoTool.Location = new System.Drawing.Point(12, 12);
			this.labelControlNoTool.Name = "labelControlNoTool";
			this.labelControlNoTool.Size = new System.Drawing.Size(693, 13);
			this.labelControlNoTool.StyleController = this.layoutControl;
			this.labelControlNoTool.TabIndex = 12;
			// 
			// spinEditLastTool
			// 
			this.spinEditLastTool.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditLastTool.Location = new System.Drawing.Point(406, 73);
			this.spinEditLastTool.Name = "spinEditLastTool";
			this.spinEditLastTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditLastTool.Properties.MaskSettings.Set("mask", "n0");
			this.spinEditLastTool.Size = new System.Drawing.Size(299, 20);
			this.spinEditLastTool.StyleController = this.layoutControl;
			this.spinEditLastTool.TabIndex = 8;
			// 
			// spinEditFirstTool
			// 
			this.spinEditFirstTool.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditFirstTool.Location = new System.Drawing.Point(59, 73);
			this.spinEditFirstTool.Name = "spinEditFirstTool";
			this.spinEditFirstTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditFirstTool.Properties.MaskSettings.Set("mask", "n0");
			this.spinEditFirstTool.Size = new System.Drawing.Size(296, 20);
			this.spinEditFirstTool.StyleController = this.layoutControl;
			this.spinEditFirstTool.TabIndex = 7;
			// 
			// radioGroupMeasureOptions
			// 
			this.radioGroupMeasureOptions.AutoSizeInLayoutControl = true;
			this.radioGroupMeasureOptions.Location = new System.Drawing.Point(12, 29);
			this.radioGroupMeasureOptions.Name = "radioGroupMeasureOptions";
			this.radioGroupMeasureOptions.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupMeasureOptions.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupMeasureOptions.Properties.Columns = 1;
			this.radioGroupMeasureOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Active tool %1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tool area")});
			this.radioGroupMeasureOptions.Size = new System.Drawing.Size(693, 40);
			this.radioGroupMeasureOptions.StyleController = this.layoutControl;
			this.radioGroupMeasureOptions.TabIndex = 4;
			this.radioGroupMeasureOptions.SelectedIndexChanged += new System.EventHandler(this.radioGroupMeasureOptions_SelectedIndexChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOptions,
            this.layoutControlItemFromTool,
            this.layoutControlItemToTool,
            this.layoutControlItemOK,
            this.layoutControlItemCancel,
            this.layoutControlItemInfo,
            this.emptySpaceItem2,
            this.layoutControlItemInfoAxesSequenceNotAivailable});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(717, 219);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemOptions
			// 
			this.layoutControlItemOptions.Control = this.radioGroupMeasureOptions;
			this.layoutControlItemOptions.CustomizationFormText = "[Options]";
			this.layoutControlItemOptions.Location = new System.Drawing.Point(0, 17);
			this.layoutControlItemOptions.Name = "layoutControlItemOptions";
			this.layoutControlItemOptions.Size = new System.Drawing.Size(697, 44);
			this.layoutControlItemOptions.Text = "Options";
			this.layoutControlItemOptions.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOptions.TextVisible = false;
			// 
			// layoutControlItemFromTool
			// 
			this.layoutControlItemFromTool.Control = this.spinEditFirstTool;
			this.layoutControlItemFromTool.CustomizationFormText = "[From Tool]";
			this.layoutControlItemFromTool.Location = new System.Drawing.Point(0, 61);
			this.layoutControlItemFromTool.Name = "layoutControlItemFromTool";
			this.layoutControlItemFromTool.Size = new System.Drawing.Size(347, 24);
			this.layoutControlItemFromTool.Text = "From tool";
			// 
			// layoutControlItemToTool
			// 
			this.layoutControlItemToTool.Control = this.spinEditLastTool;
			this.layoutControlItemToTool.CustomizationFormText = "[To Tool]";
			this.layoutControlItemToTool.Location = new System.Drawing.Point(347, 61);
			this.layoutControlItemToTool.Name = "layoutControlItemToTool";
			this.layoutControlItemToTool.Size = new System.Drawing.Size(350, 24);
			this.layoutControlItemToTool.Text = "To tool";
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 173);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(347, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemCancel
			// 
			this.layoutControlItemCancel.Control = this.buttonAbort;
			this.layoutControlItemCancel.CustomizationFormText = "[Cancel Button]";
			this.layoutControlItemCancel.Location = new System.Drawing.Point(347, 173);
			this.layoutControlItemCancel.Name = "layoutControlItemCancel";
			this.layoutControlItemCancel.Size = new System.Drawing.Size(350, 26);
			this.layoutControlItemCancel.Text = "Cancel";
			this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemCancel.TextVisible = false;
			// 
			// layoutControlItemInfo
			// 
			this.layoutControlItemInfo.Control = this.labelControlNoTool;
			this.layoutControlItemInfo.CustomizationFormText = "[Info Text]";
			this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInfo.Name = "layoutControlItemInfo";
			this.layoutControlItemInfo.Size = new System.Drawing.Size(697, 17);
			this.layoutControlItemInfo.Text = "Info";
			this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfo.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 125);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(697, 48);
			// 
			// layoutControlItemInfoAxesSequenceNotAivailable
			// 
			this.layoutControlItemInfoAxesSequenceNotAivailable.Control = this.labelControlInfoAxesSequenceNotAivailable;
			this.layoutControlItemInfoAxesSequenceNotAivailable.CustomizationFormText = "[Sequence Of Axes Not Aivalable - Info]";
			this.layoutControlItemInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(0, 85);
			this.layoutControlItemInfoAxesSequenceNotAivailable.Name = "layoutControlItemInfoAxesSequenceNotAivailable";
			this.layoutControlItemInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(697, 40);
			this.layoutControlItemInfoAxesSequenceNotAivailable.Text = "Sequence of axes is not aivalable";
			this.layoutControlItemInfoAxesSequenceNotAivailable.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfoAxesSequenceNotAivailable.TextVisible = false;
			// 
			// DlgMeasureToolExtended
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonAbort;
			this.ClientSize = new System.Drawing.Size(717, 219);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgMeasureToolExtended";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Measure the tool length";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spinEditLastTool.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditFirstTool.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupMeasureOptions.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFromTool)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToTool)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs the single-tool measurement; a range selection just closes as OK.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (!IsOneTool)
			{
				myDialogResIsOK = true;
				Close();
				return;
            }
			var bMove = myLocation.MoveMeasure(true, true, true, true, true, true, true, De.Selmerex.NorraRia.SMC5D.Positions.Location.GetGroupForBodyLength(myParent.Document), true);
			// A failed MoveMeasure closes the dialog with DialogResIsOK still false.
			if (bMove == false) Close();
			// Disables the inputs while the machine moves; the disabled OK is what
			// buttonAbort_Click reads as "measurement running".
			SetStatus(false);
		}

		private void SetStatus(bool aEnabled)
        {
			buttonOK.Enabled = aEnabled;
			radioGroupMeasureOptions.Enabled = aEnabled;
			labelControlNoTool.Enabled = aEnabled;
			spinEditFirstTool.Enabled = aEnabled;
			spinEditLastTool.Enabled = aEnabled;
		}

		private void buttonAbort_Click(object sender, EventArgs e)
		{
			// Only aborts when a measurement was started (OK disabled but not because nothing
			// could be measured). Each device not Ready is aborted, the reference flag cleared and
			// a message shown, so two messages can appear.
			if (buttonOK.Enabled == false && myI != 2)
			{
				if (myLocation.Status != SMCStatus.Ready)
				{
					myLocation.Abort();
					myParent.Document.Connector.ReferenceCreated = false;
					myParent.ShowOK("norraRia_107", 107, MessageBoxIcon.Hand);
				}
				if (myAxisMove.Status != SMCStatus.Ready)
				{
					myAxisMove.Abort();
					myParent.Document.Connector.ReferenceCreated = false;
					myParent.ShowOK("norraRia_107", 107, MessageBoxIcon.Hand);
				}
			}
			base.Close();
		}

		/// <summary>
		/// Reacts to myLocation finishing either the move to the measuring point or, with
		/// myMeasureToolZDepth set, the move up after probing.
		/// </summary>
		private void OnLocationEventHandler(object source, StatusEventArgs e)
		{
			if (e.Status == SMCStatus.Ready)
			{
				if (myMeasureToolZDepth)
				{
					myDialogResIsOK = true;
					// Close is queued on the thread pool and then marshalled with BeginInvoke, so
					// it runs later on the form's thread rather than inside the status callback.
					ThreadPool.QueueUserWorkItem(delegate
					{
						BeginInvoke(new Action(delegate
						{
							Close();
						}));
					});
				}
				else
				{
					// Keeps switches set after the axis move when the puff is configured to stay
					// free.
					if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently) myAxisMove.ResetSwitches = false;
					// Switches the measuring relay on if one is configured, then the toolbox relay
					// for the active tool; SetEndStatus switches both off again.
					if (myParent.Document.Settings.Measure.RelayOn != Output.Default) new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn, Module.SMC5DMod0InOut, true);
					myParent.Document.Settings.Toolbox.SetRelayForMeasure(myParent.Document.Connector, myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), true);

					// Starts probing down toward MinZ; the result arrives in
					// OnSMCStatusEventHandler.
					myAxisMove.RunMeasureToolZDepth(myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
					myParent.Document.RunTime.Set(new De.Selmerex.NorraRia.SMC5D.AxisMoveRuntime(myParent, myAxisMove));
				}
			}
			if (e.Status == SMCStatus.Abort)
			{
				// Only an abort caused by a measuring input error closes the dialog here.
				if (myLocation.MeasureInputError)
				{
					myDialogResIsOK = false;
					myParent.ShowOK("norraRia_254", 254, MessageBoxIcon.Hand);
					ThreadPool.QueueUserWorkItem(delegate
					{
						BeginInvoke(new Action(delegate
						{
							Close();
						}));
					});
				}
			}
		}

		/// <summary>
		/// Ready without reaching MinZ means the probe touched; every other outcome ends the
		/// measurement.
		/// </summary>
		private void OnSMCStatusEventHandler(object source, De.Selmerex.SMC5D.Basics.SMCStatusEventArgs e)
		{
			if (e.Status == SMCStatus.Ready && !myAxisMove.MinZReached)
			{
				myParent.Document.CoordinateAdmin.UpdateCoordinates();
				myRepeatToolMeasurement.AddMeasurementPoint(myParent.Document.CoordinateAdmin.AbsolutGlobPosition.Z);
				// The deviation check runs before the repeat check, so an out-of-range sample ends
				// the run even if enough samples exist.
				if (myRepeatToolMeasurement.IsMaximumDeviation(myParent.Document.Settings.SMC.AxisZ))
				{
					SetEndStatus();
					myParent.ShowOK("norraRia_319", 199, myRepeatToolMeasurement.GetDeviation().ToString(), MessageBoxIcon.Hand);
					ThreadPool.QueueUserWorkItem(delegate
					{
						BeginInvoke(new Action(delegate
						{
							Close();
						}));
					});
					return;
				}

				// Not enough samples yet: probe again from the current position.
				if (!myRepeatToolMeasurement.IsRepeatToolMeasurement(myParent))
				{
					myAxisMove.RunMeasureToolZDepth(myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
					myParent.Document.RunTime.Set(new De.Selmerex.NorraRia.SMC5D.AxisMoveRuntime(myParent, myAxisMove));
				}
				else
				{
					// Stores the averaged Z, clears the samples for the next run, switches the
					// relays off and starts the move up whose Ready closes the dialog.
					myZHeight = myRepeatToolMeasurement.GetAverageMeasurementValue(myParent.Document.Settings.SMC.AxisZ);
					myRepeatToolMeasurement.ClearMeasurementPoints();
					SetEndStatus();
					myMeasureToolZDepth = true;
					myLocation.MotorPower = true;
					myLocation.MoveUpAfterToolLength(true);
				}
			}
			else
			{
				// Reaching MinZ means nothing was touched; any other status is reported as an
				// emergency error.
				SetEndStatus();
				if (myAxisMove.MinZReached) myParent.ShowOK("norraRia_199", 198, MessageBoxIcon.Hand);
				else myParent.ShowEnergencyError("Auto measure canceled", e.Status);
				ThreadPool.QueueUserWorkItem(delegate
				{
					BeginInvoke(new Action(delegate
					{
						Close();
					}));
				});
			}
		}

		private void SetEndStatus()
		{
			if (myParent.Document.Settings.Measure.RelayOn != Output.Default) new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn, Module.SMC5DMod0InOut, false);
			myParent.Document.Settings.Toolbox.SetRelayForMeasure(myParent.Document.Connector, myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), false);
		}

		#region Properties

		public bool DialogResIsOK { get => myDialogResIsOK; }

		public double ZHeight { get => myZHeight; }

		public decimal LastTool { get => (decimal)spinEditLastTool.EditValue; set => spinEditLastTool.EditValue = value; }

		public decimal FirstTool { get => (decimal)spinEditFirstTool.EditValue; set => spinEditFirstTool.EditValue = value; }

		/// <summary>
		/// True when the first option, the active tool, is selected.
		/// </summary>
		public bool IsOneTool { get { if (radioGroupMeasureOptions.SelectedIndex == 0) return true; return false; } }

        #endregion Properties

        private void radioGroupMeasureOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
			SetRadio();
        }

		/// <summary>
		/// The tool range inputs are enabled only while the range option is selected.
		/// </summary>
		private void SetRadio()
		{
			if (radioGroupMeasureOptions.SelectedIndex == 0)
			{
				spinEditFirstTool.Enabled = false;
				spinEditLastTool.Enabled = false;
			}
			else
			{
				spinEditFirstTool.Enabled = true;
				spinEditLastTool.Enabled = true;
			}
		}
    }
}
