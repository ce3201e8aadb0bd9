/*
 * A modal dialog for setting up a height scan over a rectangular area: the area size, the distance
 * from the edge (one X/Y pair or one value per side), the number of divisions, the lift, a
 * tolerance pause, automatic Z zero measuring and fixing the area at X = 0, Y = 0. The caller
 * moves values in and out through the public properties, and the buttons close the form with Yes,
 * OK or Abort results. After the control is created, any edit recomputes the point spacing per
 * axis and the total point count. The document's editor scan settings are copied when the control
 * is created and written back on Abort. The hood is switched off while the dialog loads.
 */
namespace De.Selmerex.NorraRia.Dialog.Move
{
	using De.Selmerex.Utility;
	using De.Selmerex.Layout;
	using System.Windows.Forms;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;
	using System.Drawing;
	using DevExpress.XtraEditors;

	public class DlgScan : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Owning application, used for the icon, the document settings and help.
		/// </summary>
		private NorraRiaApp myParent;

		private DevExpress.XtraEditors.LabelControl labelAreaXmm;
		private DevExpress.XtraEditors.LabelControl labelAreaYmm;

		private DevExpress.XtraEditors.LabelControl labelBorderX;
		private DevExpress.XtraEditors.LabelControl labelBorderY;
		private DevExpress.XtraEditors.LabelControl labelDivisionXCount;
		private DevExpress.XtraEditors.LabelControl labelDivisionYCount;
		private DevExpress.XtraEditors.SimpleButton buttonScan;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton buttonAbort;
		private DevExpress.XtraEditors.LabelControl labelScanLiftMM;
		private DevExpress.XtraEditors.CheckEdit checkBoxScanShow;
		private DevExpress.XtraEditors.SimpleButton buttonHelp;
		private SpinEdit spinEditAreaX;
		private SpinEdit spinEditAreaY;
		private SpinEdit spinEditScanLift;
		private SpinEdit spinEditDivisionY;
		private SpinEdit spinEditDivisionX;
		private SpinEdit spinEditBorderY;
		private SpinEdit spinEditBorderX;
		private CheckEdit checkEditBorderIndividual;
		private SpinEdit spinEditBorderTop;
		private SpinEdit spinEditBorderBottom;
		private SpinEdit spinEditBorderLeft;
		private SpinEdit spinEditBorderRight;
		private DevExpress.XtraEditors.LabelControl labelBorderTop;
		private DevExpress.XtraEditors.LabelControl labelBorderBottom;
		private DevExpress.XtraEditors.LabelControl labelBorderLeft;
		private DevExpress.XtraEditors.LabelControl labelBorderRight;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderIndividual;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderTop;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderBottom;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderLeft;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderRight;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderTopMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderBottomMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderLeftMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderRightMM;
		private DevExpress.XtraEditors.TextEdit textEditOffsetYmm;
		private DevExpress.XtraEditors.TextEdit textEditOffsetXmm;
		private DevExpress.XtraEditors.LabelControl labelControlPoints;

		/// <summary>
		/// Local copy of the document's editor scan settings. SaveLastSettings fills it and
		/// RestoreSavedSettings writes it back, so Abort can undo changes made elsewhere while the
		/// dialog was open.
		/// </summary>
		private De.Selmerex.Editor.Settings.ScanSettings myScanSettings = new De.Selmerex.Editor.Settings.ScanSettings();
		private bool myScanShowLastSetting;
		/// <summary>
		/// The label's text as it stood after construction, still holding the "%1" placeholder.
		/// UpdateTotalPoints always substitutes into this copy, not into the label's current text,
		/// so the placeholder survives repeated updates.
		/// </summary>
		private string myTotalPointsText;
		private System.ComponentModel.Container components = null;
		private SpinEdit spinEditToleranceHeight;
		private LabelControl labelControlToleranceMM;
		private CheckEdit checkEditToleranceHeightOn;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAreay;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAreaX;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAreaY;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAreaXmm;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAreaYMM;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBorder;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderX;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderY;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderXMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorderYMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDivisionX;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDivisionY;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDvision;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXCountText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYCountText;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParameters;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScanLift;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLiftMMText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowScanArea;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToleranceHeightOn;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToleranceHeight;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToleranceMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffsetXmm;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffsetYmm;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartScan;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOffset;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberOfPoints;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.CheckEdit checkEditMeasureZ;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasureToolLength;
		private DevExpress.XtraEditors.SvgImageBox svgImageBox;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGraphic;
		private DevExpress.XtraEditors.LabelControl labelScanLiftMM1;
		private DevExpress.XtraEditors.LabelControl labelScanLiftMM2;
		private DevExpress.XtraEditors.LabelControl labelScanLiftMM3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemffsetX;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemffsetY;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private CheckEdit checkEditFixTheScanAreaAtZeroPointXY;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFixTheScanAreaAtZeroPointXY;
		/// <summary>
		/// Layout administrator keyed by "dlgscanarea". It is created in the constructor and
		/// disposed and nulled in OnClosing.
		/// </summary>
		private LayoutControlAdmin myLayoutControlAdmin;

		/// <summary>
		/// InitializeComponent must run first, because every later line reaches into controls it
		/// creates.
		/// </summary>
		public DlgScan(NorraRiaApp aParent)
		{
			this.myParent = aParent;
			InitializeComponent();
			this.IconOptions.SvgImage = aParent.SvgImageCollection[23];
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditAreaX);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditAreaY);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditBorderX);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditBorderY);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditDivisionX);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditDivisionY);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(textEditOffsetXmm);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(textEditOffsetYmm);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditScanLift);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditToleranceHeight);

			// The Z measuring checkbox is shown only when the swivel arm is on and enabled for
			// both material scan and zero point measuring. If any of the three flags is false, it
			// is hidden.
			if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == false || this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForMaterialScanUse == false || this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse == false)
			{
				this.checkEditMeasureZ.Visible = false;
			}

			this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, this.myParent, "dlgscanarea");
			this.myLayoutControlAdmin.Init();
			// Captured after the layout admin's Init and before any points update, so the template
			// still carries "%1".
			this.myTotalPointsText = this.labelControlPoints.Text;
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Disposed before base.OnClosing, and nulled so no later code can use the disposed
			// instance.
			this.myLayoutControlAdmin.Dispose();
			this.myLayoutControlAdmin = null;

			base.OnClosing(e);
		}

		protected override void OnLoad(EventArgs e)
		{
			// Hood deactivation for the time of the measurement
			this.myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);

			base.OnLoad(e);

		}

		protected override void OnCreateControl()
		{
			// The snapshot comes first, so Abort restores the values that held before any edit in
			// this dialog.
			SaveLastSettings();
			// Fills the offset boxes and the point count once, because the change handlers below
			// are not yet attached.
			UpdatePointsX();
			UpdatePointsY();

			// Handlers are attached here rather than in the designer. Values the caller assigns
			// through the properties before the control exists therefore cause no recalculation
			// until the explicit update above.
			this.spinEditAreaY.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.spinEditAreaX.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.checkBoxScanShow.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.spinEditDivisionY.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.spinEditDivisionX.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.spinEditBorderY.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.spinEditBorderX.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.textEditOffsetXmm.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.textEditOffsetYmm.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.checkEditBorderIndividual.CheckedChanged += new System.EventHandler(this.checkEditBorderIndividual_CheckedChanged);
			this.spinEditBorderTop.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.spinEditBorderBottom.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.spinEditBorderLeft.EditValueChanged += new System.EventHandler(this.ValueChanged);
			this.spinEditBorderRight.EditValueChanged += new System.EventHandler(this.ValueChanged);

			// The CheckedChanged handler fires only on later changes, so the enabled state must be
			// set once for the current value.
			UpdateBorderIndividualEnabled();

			base.OnCreateControl();
		}


		/// <summary>
		/// Updates the enabled state of border controls based on individual border setting
		/// </summary>
		private void UpdateBorderIndividualEnabled()
		{
			// The four per-side spins are enabled exactly when individual borders are checked, and
			// the X/Y pair exactly when they are not, so only one set can be edited at a time.
			bool aEnabled = this.checkEditBorderIndividual.Checked;
			this.spinEditBorderTop.Enabled = aEnabled;
			this.spinEditBorderBottom.Enabled = aEnabled;
			this.spinEditBorderLeft.Enabled = aEnabled;
			this.spinEditBorderRight.Enabled = aEnabled;
			this.spinEditBorderX.Enabled = !aEnabled;
			this.spinEditBorderY.Enabled = !aEnabled;
		}


		/// <summary>
		/// Event handler for the individual borders checkbox
		/// </summary>
		private void checkEditBorderIndividual_CheckedChanged(object sender, EventArgs e)
		{
			UpdateBorderIndividualEnabled();
			// Passes the original sender on so spacing and point count are refreshed like any
			// other edit.
			ValueChanged(sender, e);
		}

		/// <summary>
		/// Copies the border, division, area, lift and show fields one by one from the document
		/// into the local snapshot.
		/// </summary>
		private void SaveLastSettings()
		{
			myScanSettings.BorderX = this.myParent.Document.Settings.Editor.ScanSettings.BorderX;
			myScanSettings.BorderY = this.myParent.Document.Settings.Editor.ScanSettings.BorderY;
			myScanSettings.BorderIndividual = this.myParent.Document.Settings.Editor.ScanSettings.BorderIndividual;
			myScanSettings.BorderTop = this.myParent.Document.Settings.Editor.ScanSettings.BorderTop;
			myScanSettings.BorderBottom = this.myParent.Document.Settings.Editor.ScanSettings.BorderBottom;
			myScanSettings.BorderLeft = this.myParent.Document.Settings.Editor.ScanSettings.BorderLeft;
			myScanSettings.BorderRight = this.myParent.Document.Settings.Editor.ScanSettings.BorderRight;
			myScanSettings.DivX = this.myParent.Document.Settings.Editor.ScanSettings.DivX;
			myScanSettings.DivY = this.myParent.Document.Settings.Editor.ScanSettings.DivY;
			myScanSettings.AreaX = this.myParent.Document.Settings.Editor.ScanSettings.AreaX;
			myScanSettings.AreaY = this.myParent.Document.Settings.Editor.ScanSettings.AreaY;
			myScanSettings.ScanLift = this.myParent.Document.Settings.Editor.ScanSettings.ScanLift;
			myScanSettings.ScanShow = this.myParent.Document.Settings.Editor.ScanSettings.ScanShow;
			myScanShowLastSetting = myScanSettings.ScanShow;
		}

		/// <summary>
		/// Writes the same fields back into the document. Its only caller is the Abort click.
		/// </summary>
		private void RestoreSavedSettings()
		{
			this.myParent.Document.Settings.Editor.ScanSettings.BorderX = myScanSettings.BorderX;
			this.myParent.Document.Settings.Editor.ScanSettings.BorderY = myScanSettings.BorderY;
			this.myParent.Document.Settings.Editor.ScanSettings.BorderIndividual = myScanSettings.BorderIndividual;
			this.myParent.Document.Settings.Editor.ScanSettings.BorderTop = myScanSettings.BorderTop;
			this.myParent.Document.Settings.Editor.ScanSettings.BorderBottom = myScanSettings.BorderBottom;
			this.myParent.Document.Settings.Editor.ScanSettings.BorderLeft = myScanSettings.BorderLeft;
			this.myParent.Document.Settings.Editor.ScanSettings.BorderRight = myScanSettings.BorderRight;
			this.myParent.Document.Settings.Editor.ScanSettings.DivX = myScanSettings.DivX;
			this.myParent.Document.Settings.Editor.ScanSettings.DivY = myScanSettings.DivY;
			this.myParent.Document.Settings.Editor.ScanSettings.AreaX = myScanSettings.AreaX;
			this.myParent.Document.Settings.Editor.ScanSettings.AreaY = myScanSettings.AreaY;
			this.myParent.Document.Settings.Editor.ScanSettings.ScanLift = myScanSettings.ScanLift;
			this.myParent.Document.Settings.Editor.ScanSettings.ScanShow = myScanSettings.ScanShow;
		}


		/// <summary>
		/// The getter unboxes EditValue, so it must hold a boxed decimal. The designer seeds every
		/// spin edit this way, and the same holds for each decimal property below.
		/// </summary>
		public decimal ScanLift
		{
			get { return (decimal)this.spinEditScanLift.EditValue; }
			set { this.spinEditScanLift.EditValue = value; }
		}

		public decimal ToleranceHeight
		{
			get { return (decimal)this.spinEditToleranceHeight.EditValue; }
			set { this.spinEditToleranceHeight.EditValue = value; }
		}

		/// <summary>
		/// Besides setting the check, the setter calls Tolerance directly. CheckedChanged does not
		/// fire when the value is unchanged, and the height spin's enabled state must still match.
		/// </summary>
		public bool ToleranceHeightOn
		{
			get { return this.checkEditToleranceHeightOn.Checked; }
			set
			{
				this.checkEditToleranceHeightOn.Checked = value;
				this.Tolerance(value);
			}
		}

		/// <summary>
		/// Without the swivel arm conditions used in the constructor, the setter forces the check
		/// back to false, so a caller cannot turn on Z measuring where the checkbox is hidden.
		/// </summary>
		public bool MeasureZHeightOn
		{
			get { return this.checkEditMeasureZ.Checked; }

			set
			{
				this.checkEditMeasureZ.Checked = value;
				if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == false || this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForMaterialScanUse == false || this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse == false)
				{
					this.checkEditMeasureZ.Checked = false;
				}
			}
		}

		/// <summary>
		/// Designer range for BorderX and BorderY is 0.1 to 1000 with three decimals. Per-side
		/// borders range from 0 to 1000.
		/// </summary>
		public decimal BorderX
		{
			get { return (decimal)this.spinEditBorderX.EditValue; }
			set { this.spinEditBorderX.EditValue = value; }
		}

		public decimal BorderY
		{
			get { return (decimal)this.spinEditBorderY.EditValue; }
			set { this.spinEditBorderY.EditValue = value; }
		}

		public bool BorderIndividual
		{
			get { return this.checkEditBorderIndividual.Checked; }
			set 
			{ 
				this.checkEditBorderIndividual.Checked = value;
				// Called explicitly for the same reason as in ToleranceHeightOn: an unchanged
				// value raises no event.
				UpdateBorderIndividualEnabled();
			}
		}

		public decimal BorderTop
		{
			get { return (decimal)this.spinEditBorderTop.EditValue; }
			set { this.spinEditBorderTop.EditValue = value; }
		}

		public decimal BorderBottom
		{
			get { return (decimal)this.spinEditBorderBottom.EditValue; }
			set { this.spinEditBorderBottom.EditValue = value; }
		}

		public decimal BorderLeft
		{
			get { return (decimal)this.spinEditBorderLeft.EditValue; }
			set { this.spinEditBorderLeft.EditValue = value; }
		}

		public decimal BorderRight
		{
			get { return (decimal)this.spinEditBorderRight.EditValue; }
			set { this.spinEditBorderRight.EditValue = value; }
		}

		/// <summary>
		/// DivX and DivY range from 1 to 500000 in the designer, so the zero guard in UpdateOffset
		/// is normally not reached.
		/// </summary>
		public decimal DivX
		{
			get { return (decimal)this.spinEditDivisionX.EditValue; }
			set { this.spinEditDivisionX.EditValue = value; }
		}

		public decimal DivY
		{
			get { return (decimal)this.spinEditDivisionY.EditValue; }
			set { this.spinEditDivisionY.EditValue = value; }
		}

		/// <summary>
		/// Area values range from 1 to 500000. Once the handlers are wired, setting one recomputes
		/// spacing and point count.
		/// </summary>
		public decimal AreaX
		{
			get { return (decimal)this.spinEditAreaX.EditValue; }
			set { this.spinEditAreaX.EditValue = value; }
		}

		public decimal AreaY
		{
			get { return (decimal)this.spinEditAreaY.EditValue; }
			set { this.spinEditAreaY.EditValue = value; }
		}

		public bool ScanShow
		{
			get { return this.checkBoxScanShow.Checked; }
			set { this.checkBoxScanShow.Checked = value; }
		}

		public bool FixTheScanAreaAtZeroPointXY
		{
			get { return this.checkEditFixTheScanAreaAtZeroPointXY.Checked; }
			set { this.checkEditFixTheScanAreaAtZeroPointXY.Checked = value; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgScan));
			this.spinEditAreaY = new DevExpress.XtraEditors.SpinEdit();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.checkEditFixTheScanAreaAtZeroPointXY = new DevExpress.XtraEditors.CheckEdit();
			this.svgImageBox = new DevExpress.XtraEditors.SvgImageBox();
			this.checkEditMeasureZ = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlPoints = new DevExpress.XtraEditors.LabelControl();
			this.textEditOffsetYmm = new DevExpress.XtraEditors.TextEdit();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.textEditOffsetXmm = new DevExpress.XtraEditors.TextEdit();
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlToleranceMM = new DevExpress.XtraEditors.LabelControl();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.labelDivisionYCount = new DevExpress.XtraEditors.LabelControl();
			this.buttonScan = new DevExpress.XtraEditors.SimpleButton();
			this.spinEditToleranceHeight = new DevExpress.XtraEditors.SpinEdit();
			this.checkEditToleranceHeightOn = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditDivisionY = new DevExpress.XtraEditors.SpinEdit();
			this.labelBorderY = new DevExpress.XtraEditors.LabelControl();
			this.spinEditDivisionX = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditScanLift = new DevExpress.XtraEditors.SpinEdit();
			this.checkBoxScanShow = new DevExpress.XtraEditors.CheckEdit();
			this.labelDivisionXCount = new DevExpress.XtraEditors.LabelControl();
			this.labelScanLiftMM = new DevExpress.XtraEditors.LabelControl();
			this.spinEditBorderY = new DevExpress.XtraEditors.SpinEdit();
			this.labelBorderX = new DevExpress.XtraEditors.LabelControl();
			this.spinEditBorderX = new DevExpress.XtraEditors.SpinEdit();
			this.checkEditBorderIndividual = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditBorderTop = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditBorderBottom = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditBorderLeft = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditBorderRight = new DevExpress.XtraEditors.SpinEdit();
			this.labelBorderTop = new DevExpress.XtraEditors.LabelControl();
			this.labelBorderBottom = new DevExpress.XtraEditors.LabelControl();
			this.labelBorderLeft = new DevExpress.XtraEditors.LabelControl();
			this.labelBorderRight = new DevExpress.XtraEditors.LabelControl();
			this.labelAreaYmm = new DevExpress.XtraEditors.LabelControl();
			this.spinEditAreaX = new DevExpress.XtraEditors.SpinEdit();
			this.labelAreaXmm = new DevExpress.XtraEditors.LabelControl();
			this.labelScanLiftMM2 = new DevExpress.XtraEditors.LabelControl();
			this.labelScanLiftMM3 = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupAreay = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemAreaX = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAreaY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAreaXmm = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAreaYMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupBorder = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemBorderX = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderXMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderYMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderIndividual = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderTop = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderBottom = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderLeft = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderRight = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderTopMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderBottomMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderLeftMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBorderRightMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupDvision = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemDivisionX = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDivisionY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemXCountText = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemYCountText = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupParameters = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemScanLift = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemLiftMMText = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemShowScanArea = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemToleranceHeightOn = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemToleranceHeight = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemToleranceMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMeasureToolLength = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemFixTheScanAreaAtZeroPointXY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupOffset = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOffsetXmm = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOffsetYmm = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNumberOfPoints = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemffsetX = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemffsetY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemGraphic = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemStartScan = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.labelScanLiftMM1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAreaY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFixTheScanAreaAtZeroPointXY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOffsetYmm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOffsetXmm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditToleranceHeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditToleranceHeightOn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDivisionY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDivisionX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditScanLift.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxScanShow.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditBorderIndividual.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderBottom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderLeft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderRight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAreaX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAreay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAreaX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAreaY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAreaXmm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAreaYMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBorder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderXMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderYMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderIndividual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderTopMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderBottomMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderLeftMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderRightMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDvision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDivisionX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDivisionY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXCountText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYCountText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParameters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScanLift)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLiftMMText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowScanArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToleranceHeightOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToleranceHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToleranceMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureToolLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFixTheScanAreaAtZeroPointXY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetXmm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetYmm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfPoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemffsetX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemffsetY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGraphic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartScan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// spinEditAreaY
			// 
			this.spinEditAreaY.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditAreaY.Location = new System.Drawing.Point(447, 66);
			this.spinEditAreaY.Name = "spinEditAreaY";
			this.spinEditAreaY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditAreaY.Properties.MaxValue = new decimal(new int[] {
            500000,
            0,
            0,
            0});
			this.spinEditAreaY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditAreaY.Size = new System.Drawing.Size(50, 20);
			this.spinEditAreaY.StyleController = this.layoutControl;
			this.spinEditAreaY.TabIndex = 4;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.checkEditFixTheScanAreaAtZeroPointXY);
			this.layoutControl.Controls.Add(this.svgImageBox);
			this.layoutControl.Controls.Add(this.checkEditMeasureZ);
			this.layoutControl.Controls.Add(this.labelControlPoints);
			this.layoutControl.Controls.Add(this.textEditOffsetYmm);
			this.layoutControl.Controls.Add(this.buttonHelp);
			this.layoutControl.Controls.Add(this.textEditOffsetXmm);
			this.layoutControl.Controls.Add(this.buttonAbort);
			this.layoutControl.Controls.Add(this.labelControlToleranceMM);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.labelDivisionYCount);
			this.layoutControl.Controls.Add(this.buttonScan);
			this.layoutControl.Controls.Add(this.spinEditToleranceHeight);
			this.layoutControl.Controls.Add(this.checkEditToleranceHeightOn);
			this.layoutControl.Controls.Add(this.spinEditDivisionY);
			this.layoutControl.Controls.Add(this.labelBorderY);
			this.layoutControl.Controls.Add(this.spinEditDivisionX);
			this.layoutControl.Controls.Add(this.spinEditScanLift);
			this.layoutControl.Controls.Add(this.checkBoxScanShow);
			this.layoutControl.Controls.Add(this.labelDivisionXCount);
			this.layoutControl.Controls.Add(this.labelScanLiftMM);
			this.layoutControl.Controls.Add(this.spinEditBorderY);
			this.layoutControl.Controls.Add(this.spinEditAreaY);
			this.layoutControl.Controls.Add(this.labelBorderX);
			this.layoutControl.Controls.Add(this.spinEditBorderX);
			this.layoutControl.Controls.Add(this.labelAreaYmm);
			this.layoutControl.Controls.Add(this.spinEditAreaX);
			this.layoutControl.Controls.Add(this.labelAreaXmm);
			this.layoutControl.Controls.Add(this.labelScanLiftMM2);
			this.layoutControl.Controls.Add(this.labelScanLiftMM3);
			this.layoutControl.Controls.Add(this.checkEditBorderIndividual);
			this.layoutControl.Controls.Add(this.spinEditBorderTop);
			this.layoutControl.Controls.Add(this.spinEditBorderBottom);
			this.layoutControl.Controls.Add(this.spinEditBorderLeft);
			this.layoutControl.Controls.Add(this.spinEditBorderRight);
			this.layoutControl.Controls.Add(this.labelBorderTop);
			this.layoutControl.Controls.Add(this.labelBorderBottom);
			this.layoutControl.Controls.Add(this.labelBorderLeft);
			this.layoutControl.Controls.Add(this.labelBorderRight);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1371, 508, 650, 400);
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(939, 536);
			this.layoutControl.TabIndex = 9;
			this.layoutControl.Text = "layoutControl1";
			// 
			// checkEditFixTheScanAreaAtZeroPointXY
			// 
			this.checkEditFixTheScanAreaAtZeroPointXY.Location = new System.Drawing.Point(350, 226);
			this.checkEditFixTheScanAreaAtZeroPointXY.Name = "checkEditFixTheScanAreaAtZeroPointXY";
			this.checkEditFixTheScanAreaAtZeroPointXY.Properties.Caption = "Fix the scan area at zero point X = 0, Y = 0";
			this.checkEditFixTheScanAreaAtZeroPointXY.Size = new System.Drawing.Size(565, 19);
			this.checkEditFixTheScanAreaAtZeroPointXY.StyleController = this.layoutControl;
			this.checkEditFixTheScanAreaAtZeroPointXY.TabIndex = 11;
			// 
			// svgImageBox
			// 
			this.svgImageBox.Location = new System.Drawing.Point(12, 12);
			this.svgImageBox.Name = "svgImageBox";
			this.svgImageBox.Size = new System.Drawing.Size(322, 352);
			this.svgImageBox.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
			this.svgImageBox.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox.SvgImage")));
			this.svgImageBox.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
			this.svgImageBox.TabIndex = 10;
			this.svgImageBox.Text = "Image";
			// 
			// checkEditMeasureZ
			// 
			this.checkEditMeasureZ.Location = new System.Drawing.Point(350, 203);
			this.checkEditMeasureZ.Name = "checkEditMeasureZ";
			this.checkEditMeasureZ.Properties.Caption = "Automatically measure Z zero point";
			this.checkEditMeasureZ.Size = new System.Drawing.Size(565, 19);
			this.checkEditMeasureZ.StyleController = this.layoutControl;
			this.checkEditMeasureZ.TabIndex = 9;
			// 
			// labelControlPoints
			// 
			this.labelControlPoints.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelControlPoints.Location = new System.Drawing.Point(350, 339);
			this.labelControlPoints.Name = "labelControlPoints";
			this.labelControlPoints.Size = new System.Drawing.Size(100, 13);
			this.labelControlPoints.StyleController = this.layoutControl;
			this.labelControlPoints.TabIndex = 6;
			this.labelControlPoints.Text = "Number of points: %1";
			// 
			// textEditOffsetYmm
			// 
			this.textEditOffsetYmm.Location = new System.Drawing.Point(447, 315);
			this.textEditOffsetYmm.Name = "textEditOffsetYmm";
			this.textEditOffsetYmm.Properties.ReadOnly = true;
			this.textEditOffsetYmm.Size = new System.Drawing.Size(448, 20);
			this.textEditOffsetYmm.StyleController = this.layoutControl;
			this.textEditOffsetYmm.TabIndex = 4;
			// 
			// buttonHelp
			// 
			this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonHelp.Location = new System.Drawing.Point(806, 382);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(121, 22);
			this.buttonHelp.StyleController = this.layoutControl;
			this.buttonHelp.TabIndex = 8;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// textEditOffsetXmm
			// 
			this.textEditOffsetXmm.Location = new System.Drawing.Point(447, 291);
			this.textEditOffsetXmm.Name = "textEditOffsetXmm";
			this.textEditOffsetXmm.Properties.ReadOnly = true;
			this.textEditOffsetXmm.Size = new System.Drawing.Size(448, 20);
			this.textEditOffsetXmm.StyleController = this.layoutControl;
			this.textEditOffsetXmm.TabIndex = 1;
			// 
			// buttonAbort
			// 
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonAbort.Location = new System.Drawing.Point(681, 382);
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Size = new System.Drawing.Size(121, 22);
			this.buttonAbort.StyleController = this.layoutControl;
			this.buttonAbort.TabIndex = 7;
			this.buttonAbort.Text = "Abort";
			this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
			// 
			// labelControlToleranceMM
			// 
			this.labelControlToleranceMM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelControlToleranceMM.Location = new System.Drawing.Point(899, 179);
			this.labelControlToleranceMM.Name = "labelControlToleranceMM";
			this.labelControlToleranceMM.Size = new System.Drawing.Size(16, 13);
			this.labelControlToleranceMM.StyleController = this.layoutControl;
			this.labelControlToleranceMM.TabIndex = 6;
			this.labelControlToleranceMM.Text = "mm";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(432, 382);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(245, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Text = "OK";
			// 
			// labelDivisionYCount
			// 
			this.labelDivisionYCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelDivisionYCount.Location = new System.Drawing.Point(891, 66);
			this.labelDivisionYCount.Name = "labelDivisionYCount";
			this.labelDivisionYCount.Size = new System.Drawing.Size(24, 13);
			this.labelDivisionYCount.StyleController = this.layoutControl;
			this.labelDivisionYCount.TabIndex = 5;
			this.labelDivisionYCount.Text = "times";
			// 
			// buttonScan
			// 
			this.buttonScan.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonScan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonScan.Location = new System.Drawing.Point(12, 382);
			this.buttonScan.Name = "buttonScan";
			this.buttonScan.Size = new System.Drawing.Size(416, 22);
			this.buttonScan.StyleController = this.layoutControl;
			this.buttonScan.TabIndex = 5;
			this.buttonScan.Text = "Height scan";
			// 
			// spinEditToleranceHeight
			// 
			this.spinEditToleranceHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditToleranceHeight.Location = new System.Drawing.Point(693, 179);
			this.spinEditToleranceHeight.Name = "spinEditToleranceHeight";
			this.spinEditToleranceHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditToleranceHeight.Size = new System.Drawing.Size(202, 20);
			this.spinEditToleranceHeight.StyleController = this.layoutControl;
			this.spinEditToleranceHeight.TabIndex = 5;
			// 
			// checkEditToleranceHeightOn
			// 
			this.checkEditToleranceHeightOn.Location = new System.Drawing.Point(350, 179);
			this.checkEditToleranceHeightOn.Name = "checkEditToleranceHeightOn";
			this.checkEditToleranceHeightOn.Properties.Caption = "Pause! If the tolerance greater than";
			this.checkEditToleranceHeightOn.Size = new System.Drawing.Size(339, 19);
			this.checkEditToleranceHeightOn.StyleController = this.layoutControl;
			this.checkEditToleranceHeightOn.TabIndex = 7;
			this.checkEditToleranceHeightOn.CheckedChanged += new System.EventHandler(this.checkEditToleranceHeightOn_CheckedChanged);
			// 
			// spinEditDivisionY
			// 
			this.spinEditDivisionY.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.spinEditDivisionY.Location = new System.Drawing.Point(837, 66);
			this.spinEditDivisionY.Name = "spinEditDivisionY";
			this.spinEditDivisionY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditDivisionY.Properties.MaxValue = new decimal(new int[] {
            500000,
            0,
            0,
            0});
			this.spinEditDivisionY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditDivisionY.Size = new System.Drawing.Size(50, 20);
			this.spinEditDivisionY.StyleController = this.layoutControl;
			this.spinEditDivisionY.TabIndex = 4;
			// 
			// labelBorderY
			// 
			this.labelBorderY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBorderY.Location = new System.Drawing.Point(696, 66);
			this.labelBorderY.Name = "labelBorderY";
			this.labelBorderY.Size = new System.Drawing.Size(16, 13);
			this.labelBorderY.StyleController = this.layoutControl;
			this.labelBorderY.TabIndex = 5;
			this.labelBorderY.Text = "mm";
			// 
			// spinEditDivisionX
			// 
			this.spinEditDivisionX.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.spinEditDivisionX.Location = new System.Drawing.Point(837, 42);
			this.spinEditDivisionX.Name = "spinEditDivisionX";
			this.spinEditDivisionX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditDivisionX.Properties.MaxValue = new decimal(new int[] {
            500000,
            0,
            0,
            0});
			this.spinEditDivisionX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditDivisionX.Size = new System.Drawing.Size(50, 20);
			this.spinEditDivisionX.StyleController = this.layoutControl;
			this.spinEditDivisionX.TabIndex = 1;
			// 
			// spinEditScanLift
			// 
			this.spinEditScanLift.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditScanLift.Location = new System.Drawing.Point(447, 132);
			this.spinEditScanLift.Name = "spinEditScanLift";
			this.spinEditScanLift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditScanLift.Size = new System.Drawing.Size(448, 20);
			this.spinEditScanLift.StyleController = this.layoutControl;
			this.spinEditScanLift.TabIndex = 1;
			// 
			// checkBoxScanShow
			// 
			this.checkBoxScanShow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxScanShow.Location = new System.Drawing.Point(350, 156);
			this.checkBoxScanShow.Name = "checkBoxScanShow";
			this.checkBoxScanShow.Properties.Caption = "View scanning area";
			this.checkBoxScanShow.Size = new System.Drawing.Size(565, 19);
			this.checkBoxScanShow.StyleController = this.layoutControl;
			this.checkBoxScanShow.TabIndex = 3;
			// 
			// labelDivisionXCount
			// 
			this.labelDivisionXCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelDivisionXCount.Location = new System.Drawing.Point(891, 42);
			this.labelDivisionXCount.Name = "labelDivisionXCount";
			this.labelDivisionXCount.Size = new System.Drawing.Size(24, 13);
			this.labelDivisionXCount.StyleController = this.layoutControl;
			this.labelDivisionXCount.TabIndex = 2;
			this.labelDivisionXCount.Text = "times";
			// 
			// labelScanLiftMM
			// 
			this.labelScanLiftMM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelScanLiftMM.Location = new System.Drawing.Point(899, 132);
			this.labelScanLiftMM.Name = "labelScanLiftMM";
			this.labelScanLiftMM.Size = new System.Drawing.Size(16, 13);
			this.labelScanLiftMM.StyleController = this.layoutControl;
			this.labelScanLiftMM.TabIndex = 2;
			this.labelScanLiftMM.Text = "mm";
			// 
			// spinEditBorderY
			// 
			this.spinEditBorderY.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditBorderY.Location = new System.Drawing.Point(642, 66);
			this.spinEditBorderY.Name = "spinEditBorderY";
			this.spinEditBorderY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditBorderY.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditBorderY.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinEditBorderY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.spinEditBorderY.Size = new System.Drawing.Size(50, 20);
			this.spinEditBorderY.StyleController = this.layoutControl;
			this.spinEditBorderY.TabIndex = 4;
			// 
			// labelBorderX
			// 
			this.labelBorderX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBorderX.Location = new System.Drawing.Point(696, 42);
			this.labelBorderX.Name = "labelBorderX";
			this.labelBorderX.Size = new System.Drawing.Size(16, 13);
			this.labelBorderX.StyleController = this.layoutControl;
			this.labelBorderX.TabIndex = 2;
			this.labelBorderX.Text = "mm";
			// 
			// spinEditBorderX
			// 
			this.spinEditBorderX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditBorderX.Location = new System.Drawing.Point(642, 42);
			this.spinEditBorderX.Name = "spinEditBorderX";
			this.spinEditBorderX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditBorderX.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditBorderX.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinEditBorderX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.spinEditBorderX.Size = new System.Drawing.Size(50, 20);
			this.spinEditBorderX.StyleController = this.layoutControl;
			this.spinEditBorderX.TabIndex = 1;
			// 
			// checkEditBorderIndividual
			// 
			this.checkEditBorderIndividual.Location = new System.Drawing.Point(521, 90);
			this.checkEditBorderIndividual.Name = "checkEditBorderIndividual";
			this.checkEditBorderIndividual.Properties.Caption = "Individual border per side";
			this.checkEditBorderIndividual.Size = new System.Drawing.Size(195, 19);
			this.checkEditBorderIndividual.StyleController = this.layoutControl;
			this.checkEditBorderIndividual.TabIndex = 12;
			// 
			// spinEditBorderTop
			// 
			this.spinEditBorderTop.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditBorderTop.Location = new System.Drawing.Point(642, 113);
			this.spinEditBorderTop.Name = "spinEditBorderTop";
			this.spinEditBorderTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditBorderTop.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditBorderTop.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinEditBorderTop.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditBorderTop.Size = new System.Drawing.Size(50, 20);
			this.spinEditBorderTop.StyleController = this.layoutControl;
			this.spinEditBorderTop.TabIndex = 13;
			// 
			// spinEditBorderBottom
			// 
			this.spinEditBorderBottom.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditBorderBottom.Location = new System.Drawing.Point(642, 137);
			this.spinEditBorderBottom.Name = "spinEditBorderBottom";
			this.spinEditBorderBottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditBorderBottom.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditBorderBottom.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinEditBorderBottom.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditBorderBottom.Size = new System.Drawing.Size(50, 20);
			this.spinEditBorderBottom.StyleController = this.layoutControl;
			this.spinEditBorderBottom.TabIndex = 14;
			// 
			// spinEditBorderLeft
			// 
			this.spinEditBorderLeft.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditBorderLeft.Location = new System.Drawing.Point(642, 161);
			this.spinEditBorderLeft.Name = "spinEditBorderLeft";
			this.spinEditBorderLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditBorderLeft.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditBorderLeft.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinEditBorderLeft.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditBorderLeft.Size = new System.Drawing.Size(50, 20);
			this.spinEditBorderLeft.StyleController = this.layoutControl;
			this.spinEditBorderLeft.TabIndex = 15;
			// 
			// spinEditBorderRight
			// 
			this.spinEditBorderRight.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditBorderRight.Location = new System.Drawing.Point(642, 185);
			this.spinEditBorderRight.Name = "spinEditBorderRight";
			this.spinEditBorderRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditBorderRight.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditBorderRight.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinEditBorderRight.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditBorderRight.Size = new System.Drawing.Size(50, 20);
			this.spinEditBorderRight.StyleController = this.layoutControl;
			this.spinEditBorderRight.TabIndex = 16;
			// 
			// labelBorderTop
			// 
			this.labelBorderTop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBorderTop.Location = new System.Drawing.Point(696, 113);
			this.labelBorderTop.Name = "labelBorderTop";
			this.labelBorderTop.Size = new System.Drawing.Size(16, 13);
			this.labelBorderTop.StyleController = this.layoutControl;
			this.labelBorderTop.TabIndex = 17;
			this.labelBorderTop.Text = "mm";
			// 
			// labelBorderBottom
			// 
			this.labelBorderBottom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBorderBottom.Location = new System.Drawing.Point(696, 137);
			this.labelBorderBottom.Name = "labelBorderBottom";
			this.labelBorderBottom.Size = new System.Drawing.Size(16, 13);
			this.labelBorderBottom.StyleController = this.layoutControl;
			this.labelBorderBottom.TabIndex = 18;
			this.labelBorderBottom.Text = "mm";
			// 
			// labelBorderLeft
			// 
			this.labelBorderLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBorderLeft.Location = new System.Drawing.Point(696, 161);
			this.labelBorderLeft.Name = "labelBorderLeft";
			this.labelBorderLeft.Size = new System.Drawing.Size(16, 13);
			this.labelBorderLeft.StyleController = this.layoutControl;
			this.labelBorderLeft.TabIndex = 19;
			this.labelBorderLeft.Text = "mm";
			// 
			// labelBorderRight
			// 
			this.labelBorderRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBorderRight.Location = new System.Drawing.Point(696, 185);
			this.labelBorderRight.Name = "labelBorderRight";
			this.labelBorderRight.Size = new System.Drawing.Size(16, 13);
			this.labelBorderRight.StyleController = this.layoutControl;
			this.labelBorderRight.TabIndex = 20;
			this.labelBorderRight.Text = "mm";
			// 
			// labelAreaYmm
			// 
			this.labelAreaYmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelAreaYmm.Location = new System.Drawing.Point(501, 66);
			this.labelAreaYmm.Name = "labelAreaYmm";
			this.labelAreaYmm.Size = new System.Drawing.Size(16, 13);
			this.labelAreaYmm.StyleController = this.layoutControl;
			this.labelAreaYmm.TabIndex = 5;
			this.labelAreaYmm.Text = "mm";
			// 
			// spinEditAreaX
			// 
			this.spinEditAreaX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditAreaX.Location = new System.Drawing.Point(447, 42);
			this.spinEditAreaX.Name = "spinEditAreaX";
			this.spinEditAreaX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditAreaX.Properties.MaxValue = new decimal(new int[] {
            500000,
            0,
            0,
            0});
			this.spinEditAreaX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditAreaX.Size = new System.Drawing.Size(50, 20);
			this.spinEditAreaX.StyleController = this.layoutControl;
			this.spinEditAreaX.TabIndex = 1;
			// 
			// labelAreaXmm
			// 
			this.labelAreaXmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelAreaXmm.Location = new System.Drawing.Point(501, 42);
			this.labelAreaXmm.Name = "labelAreaXmm";
			this.labelAreaXmm.Size = new System.Drawing.Size(16, 13);
			this.labelAreaXmm.StyleController = this.layoutControl;
			this.labelAreaXmm.TabIndex = 2;
			this.labelAreaXmm.Text = "mm";
			// 
			// labelScanLiftMM2
			// 
			this.labelScanLiftMM2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelScanLiftMM2.Location = new System.Drawing.Point(899, 291);
			this.labelScanLiftMM2.Name = "labelScanLiftMM2";
			this.labelScanLiftMM2.Size = new System.Drawing.Size(16, 13);
			this.labelScanLiftMM2.StyleController = this.layoutControl;
			this.labelScanLiftMM2.TabIndex = 2;
			this.labelScanLiftMM2.Text = "mm";
			// 
			// labelScanLiftMM3
			// 
			this.labelScanLiftMM3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelScanLiftMM3.Location = new System.Drawing.Point(899, 315);
			this.labelScanLiftMM3.Name = "labelScanLiftMM3";
			this.labelScanLiftMM3.Size = new System.Drawing.Size(16, 13);
			this.labelScanLiftMM3.StyleController = this.layoutControl;
			this.labelScanLiftMM3.TabIndex = 2;
			this.labelScanLiftMM3.Text = "mm";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupAreay,
            this.layoutControlGroupBorder,
            this.layoutControlGroupDvision,
            this.layoutControlGroupParameters,
            this.layoutControlGroupOffset,
            this.layoutControlItemGraphic,
            this.layoutControlItemStartScan,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemHelp,
            this.emptySpaceItem2});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(939, 536);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroupAreay
			// 
			this.layoutControlGroupAreay.CustomizationFormText = "[Scan Area]";
			this.layoutControlGroupAreay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAreaX,
            this.layoutControlItemAreaY,
            this.layoutControlItemAreaXmm,
            this.layoutControlItemAreaYMM});
			this.layoutControlGroupAreay.Location = new System.Drawing.Point(326, 0);
			this.layoutControlGroupAreay.Name = "layoutControlGroupAreay";
			this.layoutControlGroupAreay.Size = new System.Drawing.Size(195, 90);
			this.layoutControlGroupAreay.Text = "Scan area";
			// 
			// layoutControlItemAreaX
			// 
			this.layoutControlItemAreaX.Control = this.spinEditAreaX;
			this.layoutControlItemAreaX.CustomizationFormText = "[X Area Value]";
			this.layoutControlItemAreaX.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemAreaX.Name = "layoutControlItemAreaX";
			this.layoutControlItemAreaX.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemAreaX.Text = "X";
			this.layoutControlItemAreaX.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemAreaY
			// 
			this.layoutControlItemAreaY.Control = this.spinEditAreaY;
			this.layoutControlItemAreaY.CustomizationFormText = "[Y Area Value]";
			this.layoutControlItemAreaY.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemAreaY.Name = "layoutControlItemAreaY";
			this.layoutControlItemAreaY.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemAreaY.Text = "Y";
			this.layoutControlItemAreaY.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemAreaXmm
			// 
			this.layoutControlItemAreaXmm.Control = this.labelAreaXmm;
			this.layoutControlItemAreaXmm.CustomizationFormText = "[MM]";
			this.layoutControlItemAreaXmm.Location = new System.Drawing.Point(151, 0);
			this.layoutControlItemAreaXmm.Name = "layoutControlItemAreaXmm";
			this.layoutControlItemAreaXmm.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemAreaXmm.Text = "Area X in millimeter";
			this.layoutControlItemAreaXmm.TextVisible = false;
			// 
			// layoutControlItemAreaYMM
			// 
			this.layoutControlItemAreaYMM.Control = this.labelAreaYmm;
			this.layoutControlItemAreaYMM.CustomizationFormText = "[MM]";
			this.layoutControlItemAreaYMM.Location = new System.Drawing.Point(151, 24);
			this.layoutControlItemAreaYMM.Name = "layoutControlItemAreaYMM";
			this.layoutControlItemAreaYMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemAreaYMM.Text = "Area Y in Millimeter";
			this.layoutControlItemAreaYMM.TextVisible = false;
			// 
			// layoutControlGroupBorder
			// 
			this.layoutControlGroupBorder.CustomizationFormText = "[Border]";
			this.layoutControlGroupBorder.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBorderX,
            this.layoutControlItemBorderY,
            this.layoutControlItemBorderXMM,
            this.layoutControlItemBorderYMM,
            this.layoutControlItemBorderIndividual,
            this.layoutControlItemBorderTop,
            this.layoutControlItemBorderBottom,
            this.layoutControlItemBorderLeft,
            this.layoutControlItemBorderRight,
            this.layoutControlItemBorderTopMM,
            this.layoutControlItemBorderBottomMM,
            this.layoutControlItemBorderLeftMM,
            this.layoutControlItemBorderRightMM});
			this.layoutControlGroupBorder.Location = new System.Drawing.Point(521, 0);
			this.layoutControlGroupBorder.Name = "layoutControlGroupBorder";
			this.layoutControlGroupBorder.Size = new System.Drawing.Size(195, 210);
			this.layoutControlGroupBorder.Text = "Distance from the edge";
			// 
			// layoutControlItemBorderX
			// 
			this.layoutControlItemBorderX.Control = this.spinEditBorderX;
			this.layoutControlItemBorderX.CustomizationFormText = "[X Border Value]";
			this.layoutControlItemBorderX.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemBorderX.Name = "layoutControlItemBorderX";
			this.layoutControlItemBorderX.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemBorderX.Text = "X";
			this.layoutControlItemBorderX.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemBorderY
			// 
			this.layoutControlItemBorderY.Control = this.spinEditBorderY;
			this.layoutControlItemBorderY.CustomizationFormText = "[Y Border Value]";
			this.layoutControlItemBorderY.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemBorderY.Name = "layoutControlItemBorderY";
			this.layoutControlItemBorderY.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemBorderY.Text = "Y";
			this.layoutControlItemBorderY.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemBorderXMM
			// 
			this.layoutControlItemBorderXMM.Control = this.labelBorderX;
			this.layoutControlItemBorderXMM.CustomizationFormText = "[MM]";
			this.layoutControlItemBorderXMM.Location = new System.Drawing.Point(151, 0);
			this.layoutControlItemBorderXMM.Name = "layoutControlItemBorderXMM";
			this.layoutControlItemBorderXMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemBorderXMM.Text = "Border X in Millimeter";
			this.layoutControlItemBorderXMM.TextVisible = false;
			// 
			// layoutControlItemBorderYMM
			// 
			this.layoutControlItemBorderYMM.Control = this.labelBorderY;
			this.layoutControlItemBorderYMM.CustomizationFormText = "[MM]";
			this.layoutControlItemBorderYMM.Location = new System.Drawing.Point(151, 24);
			this.layoutControlItemBorderYMM.Name = "layoutControlItemBorderYMM";
			this.layoutControlItemBorderYMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemBorderYMM.Text = "Border Y in millimeter";
			this.layoutControlItemBorderYMM.TextVisible = false;
			// 
			// layoutControlItemBorderIndividual
			// 
			this.layoutControlItemBorderIndividual.Control = this.checkEditBorderIndividual;
			this.layoutControlItemBorderIndividual.CustomizationFormText = "[Individual border]";
			this.layoutControlItemBorderIndividual.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemBorderIndividual.Name = "layoutControlItemBorderIndividual";
			this.layoutControlItemBorderIndividual.Size = new System.Drawing.Size(171, 23);
			this.layoutControlItemBorderIndividual.Text = "";
			this.layoutControlItemBorderIndividual.TextVisible = false;
			// 
			// layoutControlItemBorderTop
			// 
			this.layoutControlItemBorderTop.Control = this.spinEditBorderTop;
			this.layoutControlItemBorderTop.CustomizationFormText = "[Top Border Value]";
			this.layoutControlItemBorderTop.Location = new System.Drawing.Point(0, 71);
			this.layoutControlItemBorderTop.Name = "layoutControlItemBorderTop";
			this.layoutControlItemBorderTop.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemBorderTop.Text = "Top";
			this.layoutControlItemBorderTop.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemBorderBottom
			// 
			this.layoutControlItemBorderBottom.Control = this.spinEditBorderBottom;
			this.layoutControlItemBorderBottom.CustomizationFormText = "[Bottom Border Value]";
			this.layoutControlItemBorderBottom.Location = new System.Drawing.Point(0, 95);
			this.layoutControlItemBorderBottom.Name = "layoutControlItemBorderBottom";
			this.layoutControlItemBorderBottom.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemBorderBottom.Text = "Bottom";
			this.layoutControlItemBorderBottom.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemBorderLeft
			// 
			this.layoutControlItemBorderLeft.Control = this.spinEditBorderLeft;
			this.layoutControlItemBorderLeft.CustomizationFormText = "[Left Border Value]";
			this.layoutControlItemBorderLeft.Location = new System.Drawing.Point(0, 119);
			this.layoutControlItemBorderLeft.Name = "layoutControlItemBorderLeft";
			this.layoutControlItemBorderLeft.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemBorderLeft.Text = "Left";
			this.layoutControlItemBorderLeft.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemBorderRight
			// 
			this.layoutControlItemBorderRight.Control = this.spinEditBorderRight;
			this.layoutControlItemBorderRight.CustomizationFormText = "[Right Border Value]";
			this.layoutControlItemBorderRight.Location = new System.Drawing.Point(0, 143);
			this.layoutControlItemBorderRight.Name = "layoutControlItemBorderRight";
			this.layoutControlItemBorderRight.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemBorderRight.Text = "Right";
			this.layoutControlItemBorderRight.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemBorderTopMM
			// 
			this.layoutControlItemBorderTopMM.Control = this.labelBorderTop;
			this.layoutControlItemBorderTopMM.CustomizationFormText = "[MM]";
			this.layoutControlItemBorderTopMM.Location = new System.Drawing.Point(151, 71);
			this.layoutControlItemBorderTopMM.Name = "layoutControlItemBorderTopMM";
			this.layoutControlItemBorderTopMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemBorderTopMM.Text = "Border Top in Millimeter";
			this.layoutControlItemBorderTopMM.TextVisible = false;
			// 
			// layoutControlItemBorderBottomMM
			// 
			this.layoutControlItemBorderBottomMM.Control = this.labelBorderBottom;
			this.layoutControlItemBorderBottomMM.CustomizationFormText = "[MM]";
			this.layoutControlItemBorderBottomMM.Location = new System.Drawing.Point(151, 95);
			this.layoutControlItemBorderBottomMM.Name = "layoutControlItemBorderBottomMM";
			this.layoutControlItemBorderBottomMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemBorderBottomMM.Text = "Border Bottom in Millimeter";
			this.layoutControlItemBorderBottomMM.TextVisible = false;
			// 
			// layoutControlItemBorderLeftMM
			// 
			this.layoutControlItemBorderLeftMM.Control = this.labelBorderLeft;
			this.layoutControlItemBorderLeftMM.CustomizationFormText = "[MM]";
			this.layoutControlItemBorderLeftMM.Location = new System.Drawing.Point(151, 119);
			this.layoutControlItemBorderLeftMM.Name = "layoutControlItemBorderLeftMM";
			this.layoutControlItemBorderLeftMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemBorderLeftMM.Text = "Border Left in Millimeter";
			this.layoutControlItemBorderLeftMM.TextVisible = false;
			// 
			// layoutControlItemBorderRightMM
			// 
			this.layoutControlItemBorderRightMM.Control = this.labelBorderRight;
			this.layoutControlItemBorderRightMM.CustomizationFormText = "[MM]";
			this.layoutControlItemBorderRightMM.Location = new System.Drawing.Point(151, 143);
			this.layoutControlItemBorderRightMM.Name = "layoutControlItemBorderRightMM";
			this.layoutControlItemBorderRightMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemBorderRightMM.Text = "Border Right in Millimeter";
			this.layoutControlItemBorderRightMM.TextVisible = false;
			// 
			// layoutControlGroupDvision
			// 
			this.layoutControlGroupDvision.CustomizationFormText = "[Division]";
			this.layoutControlGroupDvision.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDivisionX,
            this.layoutControlItemDivisionY,
            this.layoutControlItemXCountText,
            this.layoutControlItemYCountText});
			this.layoutControlGroupDvision.Location = new System.Drawing.Point(716, 0);
			this.layoutControlGroupDvision.Name = "layoutControlGroupDvision";
			this.layoutControlGroupDvision.Size = new System.Drawing.Size(203, 90);
			this.layoutControlGroupDvision.Text = "Division";
			// 
			// layoutControlItemDivisionX
			// 
			this.layoutControlItemDivisionX.Control = this.spinEditDivisionX;
			this.layoutControlItemDivisionX.CustomizationFormText = "[X Division Value]";
			this.layoutControlItemDivisionX.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemDivisionX.Name = "layoutControlItemDivisionX";
			this.layoutControlItemDivisionX.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemDivisionX.Text = "X";
			this.layoutControlItemDivisionX.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemDivisionY
			// 
			this.layoutControlItemDivisionY.Control = this.spinEditDivisionY;
			this.layoutControlItemDivisionY.CustomizationFormText = "[Y Division Value]";
			this.layoutControlItemDivisionY.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemDivisionY.Name = "layoutControlItemDivisionY";
			this.layoutControlItemDivisionY.Size = new System.Drawing.Size(151, 24);
			this.layoutControlItemDivisionY.Text = "Y";
			this.layoutControlItemDivisionY.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemXCountText
			// 
			this.layoutControlItemXCountText.Control = this.labelDivisionXCount;
			this.layoutControlItemXCountText.CustomizationFormText = "[Times]";
			this.layoutControlItemXCountText.Location = new System.Drawing.Point(151, 0);
			this.layoutControlItemXCountText.Name = "layoutControlItemXCountText";
			this.layoutControlItemXCountText.Size = new System.Drawing.Size(28, 24);
			this.layoutControlItemXCountText.Text = "times";
			this.layoutControlItemXCountText.TextVisible = false;
			// 
			// layoutControlItemYCountText
			// 
			this.layoutControlItemYCountText.Control = this.labelDivisionYCount;
			this.layoutControlItemYCountText.CustomizationFormText = "[Times]";
			this.layoutControlItemYCountText.Location = new System.Drawing.Point(151, 24);
			this.layoutControlItemYCountText.Name = "layoutControlItemYCountText";
			this.layoutControlItemYCountText.Size = new System.Drawing.Size(28, 24);
			this.layoutControlItemYCountText.Text = "times";
			this.layoutControlItemYCountText.TextVisible = false;
			// 
			// layoutControlGroupParameters
			// 
			this.layoutControlGroupParameters.CustomizationFormText = "[Parameters]";
			this.layoutControlGroupParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemScanLift,
            this.layoutControlItemLiftMMText,
            this.layoutControlItemShowScanArea,
            this.layoutControlItemToleranceHeightOn,
            this.layoutControlItemToleranceHeight,
            this.layoutControlItemToleranceMM,
            this.layoutControlItemMeasureToolLength,
            this.layoutControlItemFixTheScanAreaAtZeroPointXY});
			this.layoutControlGroupParameters.Location = new System.Drawing.Point(326, 210);
			this.layoutControlGroupParameters.Name = "layoutControlGroupParameters";
			this.layoutControlGroupParameters.Size = new System.Drawing.Size(593, 159);
			this.layoutControlGroupParameters.Text = "Parameters";
			// 
			// layoutControlItemScanLift
			// 
			this.layoutControlItemScanLift.Control = this.spinEditScanLift;
			this.layoutControlItemScanLift.CustomizationFormText = "[Scan Lift in Millimeter]";
			this.layoutControlItemScanLift.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemScanLift.Name = "layoutControlItemScanLift";
			this.layoutControlItemScanLift.Size = new System.Drawing.Size(549, 24);
			this.layoutControlItemScanLift.Text = "Lift the height meter";
			this.layoutControlItemScanLift.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemLiftMMText
			// 
			this.layoutControlItemLiftMMText.Control = this.labelScanLiftMM;
			this.layoutControlItemLiftMMText.CustomizationFormText = "[MM]";
			this.layoutControlItemLiftMMText.Location = new System.Drawing.Point(549, 0);
			this.layoutControlItemLiftMMText.Name = "layoutControlItemLiftMMText";
			this.layoutControlItemLiftMMText.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemLiftMMText.Text = "Lift millimeter text";
			this.layoutControlItemLiftMMText.TextVisible = false;
			// 
			// layoutControlItemShowScanArea
			// 
			this.layoutControlItemShowScanArea.Control = this.checkBoxScanShow;
			this.layoutControlItemShowScanArea.CustomizationFormText = "[View Scanning Area]";
			this.layoutControlItemShowScanArea.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemShowScanArea.Name = "layoutControlItemShowScanArea";
			this.layoutControlItemShowScanArea.Size = new System.Drawing.Size(569, 23);
			this.layoutControlItemShowScanArea.Text = "View scanning area";
			this.layoutControlItemShowScanArea.TextVisible = false;
			// 
			// layoutControlItemToleranceHeightOn
			// 
			this.layoutControlItemToleranceHeightOn.Control = this.checkEditToleranceHeightOn;
			this.layoutControlItemToleranceHeightOn.CustomizationFormText = "[Tolerance Height On/Off]";
			this.layoutControlItemToleranceHeightOn.Location = new System.Drawing.Point(0, 47);
			this.layoutControlItemToleranceHeightOn.Name = "layoutControlItemToleranceHeightOn";
			this.layoutControlItemToleranceHeightOn.Size = new System.Drawing.Size(343, 24);
			this.layoutControlItemToleranceHeightOn.Text = "Tolerance height on/off";
			this.layoutControlItemToleranceHeightOn.TextVisible = false;
			// 
			// layoutControlItemToleranceHeight
			// 
			this.layoutControlItemToleranceHeight.Control = this.spinEditToleranceHeight;
			this.layoutControlItemToleranceHeight.CustomizationFormText = "[Tolerance Height in Millimeter]";
			this.layoutControlItemToleranceHeight.Location = new System.Drawing.Point(343, 47);
			this.layoutControlItemToleranceHeight.Name = "layoutControlItemToleranceHeight";
			this.layoutControlItemToleranceHeight.Size = new System.Drawing.Size(206, 24);
			this.layoutControlItemToleranceHeight.Text = "Tolerance height";
			this.layoutControlItemToleranceHeight.TextVisible = false;
			// 
			// layoutControlItemToleranceMM
			// 
			this.layoutControlItemToleranceMM.Control = this.labelControlToleranceMM;
			this.layoutControlItemToleranceMM.CustomizationFormText = "[Tolerance MM]";
			this.layoutControlItemToleranceMM.Location = new System.Drawing.Point(549, 47);
			this.layoutControlItemToleranceMM.Name = "layoutControlItemToleranceMM";
			this.layoutControlItemToleranceMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemToleranceMM.Text = "Tolerance in Millimeter";
			this.layoutControlItemToleranceMM.TextVisible = false;
			// 
			// layoutControlItemMeasureToolLength
			// 
			this.layoutControlItemMeasureToolLength.Control = this.checkEditMeasureZ;
			this.layoutControlItemMeasureToolLength.CustomizationFormText = "[Measure Tool Length]";
			this.layoutControlItemMeasureToolLength.Location = new System.Drawing.Point(0, 71);
			this.layoutControlItemMeasureToolLength.Name = "layoutControlItemMeasureToolLength";
			this.layoutControlItemMeasureToolLength.Size = new System.Drawing.Size(569, 23);
			this.layoutControlItemMeasureToolLength.Text = "Measure tool length";
			this.layoutControlItemMeasureToolLength.TextVisible = false;
			// 
			// layoutControlItemFixTheScanAreaAtZeroPointXY
			// 
			this.layoutControlItemFixTheScanAreaAtZeroPointXY.Control = this.checkEditFixTheScanAreaAtZeroPointXY;
			this.layoutControlItemFixTheScanAreaAtZeroPointXY.CustomizationFormText = "[Fix the scan area at zero point X = 0, Y = 0\n\n]";
			this.layoutControlItemFixTheScanAreaAtZeroPointXY.Location = new System.Drawing.Point(0, 94);
			this.layoutControlItemFixTheScanAreaAtZeroPointXY.Name = "layoutControlItemFixTheScanAreaAtZeroPointXY";
			this.layoutControlItemFixTheScanAreaAtZeroPointXY.Size = new System.Drawing.Size(569, 23);
			this.layoutControlItemFixTheScanAreaAtZeroPointXY.Text = "Fix the scan area at zero point X = 0, Y = 0";
			this.layoutControlItemFixTheScanAreaAtZeroPointXY.TextVisible = false;
			// 
			// layoutControlGroupOffset
			// 
			this.layoutControlGroupOffset.CustomizationFormText = "[Distance Between Points]";
			this.layoutControlGroupOffset.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOffsetXmm,
            this.layoutControlItemOffsetYmm,
            this.layoutControlItemNumberOfPoints,
            this.layoutControlItemffsetX,
            this.layoutControlItemffsetY});
			this.layoutControlGroupOffset.Location = new System.Drawing.Point(326, 369);
			this.layoutControlGroupOffset.Name = "layoutControlGroupOffset";
			this.layoutControlGroupOffset.Size = new System.Drawing.Size(593, 107);
			this.layoutControlGroupOffset.Text = "Distance between the points";
			// 
			// layoutControlItemOffsetXmm
			// 
			this.layoutControlItemOffsetXmm.Control = this.textEditOffsetXmm;
			this.layoutControlItemOffsetXmm.CustomizationFormText = "[X Distance Between Points]";
			this.layoutControlItemOffsetXmm.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOffsetXmm.Name = "layoutControlItemOffsetXmm";
			this.layoutControlItemOffsetXmm.Size = new System.Drawing.Size(549, 24);
			this.layoutControlItemOffsetXmm.Text = "X";
			this.layoutControlItemOffsetXmm.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemOffsetYmm
			// 
			this.layoutControlItemOffsetYmm.Control = this.textEditOffsetYmm;
			this.layoutControlItemOffsetYmm.CustomizationFormText = "[Y Distance Between Points]";
			this.layoutControlItemOffsetYmm.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemOffsetYmm.Name = "layoutControlItemOffsetYmm";
			this.layoutControlItemOffsetYmm.Size = new System.Drawing.Size(549, 24);
			this.layoutControlItemOffsetYmm.Text = "Y";
			this.layoutControlItemOffsetYmm.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemNumberOfPoints
			// 
			this.layoutControlItemNumberOfPoints.Control = this.labelControlPoints;
			this.layoutControlItemNumberOfPoints.CustomizationFormText = "[Show Number Of Points]";
			this.layoutControlItemNumberOfPoints.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemNumberOfPoints.Name = "layoutControlItemNumberOfPoints";
			this.layoutControlItemNumberOfPoints.Size = new System.Drawing.Size(569, 17);
			this.layoutControlItemNumberOfPoints.Text = "Number of points";
			this.layoutControlItemNumberOfPoints.TextVisible = false;
			// 
			// layoutControlItemffsetX
			// 
			this.layoutControlItemffsetX.Control = this.labelScanLiftMM2;
			this.layoutControlItemffsetX.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItemffsetX.CustomizationFormText = "[MM]";
			this.layoutControlItemffsetX.Location = new System.Drawing.Point(549, 0);
			this.layoutControlItemffsetX.Name = "layoutControlItemffsetX";
			this.layoutControlItemffsetX.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemffsetX.OptionsPrint.AppearanceItem.Options.UseFont = true;
			this.layoutControlItemffsetX.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemffsetX.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
			this.layoutControlItemffsetX.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemffsetX.OptionsPrint.AppearanceItemText.Options.UseFont = true;
			this.layoutControlItemffsetX.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemffsetX.Text = "Lift millimeter text";
			this.layoutControlItemffsetX.TextVisible = false;
			// 
			// layoutControlItemffsetY
			// 
			this.layoutControlItemffsetY.Control = this.labelScanLiftMM3;
			this.layoutControlItemffsetY.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItemffsetY.CustomizationFormText = "[MM]";
			this.layoutControlItemffsetY.Location = new System.Drawing.Point(549, 24);
			this.layoutControlItemffsetY.Name = "layoutControlItemffsetY";
			this.layoutControlItemffsetY.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemffsetY.OptionsPrint.AppearanceItem.Options.UseFont = true;
			this.layoutControlItemffsetY.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemffsetY.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
			this.layoutControlItemffsetY.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemffsetY.OptionsPrint.AppearanceItemText.Options.UseFont = true;
			this.layoutControlItemffsetY.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemffsetY.Text = "Lift millimeter text";
			this.layoutControlItemffsetY.TextVisible = false;
			// 
			// layoutControlItemGraphic
			// 
			this.layoutControlItemGraphic.Control = this.svgImageBox;
			this.layoutControlItemGraphic.CustomizationFormText = "[Picture]";
			this.layoutControlItemGraphic.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemGraphic.Name = "layoutControlItemGraphic";
			this.layoutControlItemGraphic.Size = new System.Drawing.Size(326, 476);
			this.layoutControlItemGraphic.Text = "Graphic";
			this.layoutControlItemGraphic.TextVisible = false;
			// 
			// layoutControlItemStartScan
			// 
			this.layoutControlItemStartScan.Control = this.buttonScan;
			this.layoutControlItemStartScan.CustomizationFormText = "[Height Scan Button]";
			this.layoutControlItemStartScan.Location = new System.Drawing.Point(0, 490);
			this.layoutControlItemStartScan.Name = "layoutControlItemStartScan";
			this.layoutControlItemStartScan.Size = new System.Drawing.Size(420, 26);
			this.layoutControlItemStartScan.Text = "Start scanning";
			this.layoutControlItemStartScan.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(420, 490);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(249, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemAbort
			// 
			this.layoutControlItemAbort.Control = this.buttonAbort;
			this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
			this.layoutControlItemAbort.Location = new System.Drawing.Point(669, 490);
			this.layoutControlItemAbort.Name = "layoutControlItemAbort";
			this.layoutControlItemAbort.Size = new System.Drawing.Size(125, 26);
			this.layoutControlItemAbort.Text = "Abort";
			this.layoutControlItemAbort.TextVisible = false;
			// 
			// layoutControlItemHelp
			// 
			this.layoutControlItemHelp.Control = this.buttonHelp;
			this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
			this.layoutControlItemHelp.Location = new System.Drawing.Point(794, 490);
			this.layoutControlItemHelp.Name = "layoutControlItemHelp";
			this.layoutControlItemHelp.Size = new System.Drawing.Size(125, 26);
			this.layoutControlItemHelp.Text = "Help";
			this.layoutControlItemHelp.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 476);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(919, 14);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(522, 180);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(145, 215);
			// 
			// labelScanLiftMM1
			// 
			this.labelScanLiftMM1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelScanLiftMM1.Location = new System.Drawing.Point(12, 381);
			this.labelScanLiftMM1.Name = "labelScanLiftMM1";
			this.labelScanLiftMM1.Size = new System.Drawing.Size(16, 13);
			this.labelScanLiftMM1.TabIndex = 2;
			this.labelScanLiftMM1.Text = "mm";
			// 
			// DlgScan
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonAbort;
			this.ClientSize = new System.Drawing.Size(939, 536);
			this.Controls.Add(this.layoutControl);
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgScan";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Scan workpiece";
			((System.ComponentModel.ISupportInitialize)(this.spinEditAreaY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditFixTheScanAreaAtZeroPointXY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOffsetYmm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOffsetXmm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditToleranceHeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditToleranceHeightOn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDivisionY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDivisionX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditScanLift.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxScanShow.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditBorderIndividual.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderBottom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderLeft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditBorderRight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAreaX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAreay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAreaX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAreaY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAreaXmm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAreaYMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBorder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderXMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderYMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderIndividual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderTopMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderBottomMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderLeftMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorderRightMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDvision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDivisionX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDivisionY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXCountText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYCountText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParameters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScanLift)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLiftMMText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowScanArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToleranceHeightOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToleranceHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToleranceMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureToolLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFixTheScanAreaAtZeroPointXY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetXmm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffsetYmm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfPoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemffsetX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemffsetY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGraphic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartScan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Shared handler for all wired edits. It recomputes both axes whichever control fired, so
		/// one handler serves every input.
		/// </summary>
		private void ValueChanged(object sender, EventArgs e)
		{
			UpdatePointsX();
			UpdatePointsY();
		}

		private void UpdatePointsX()
		{
			// Each axis passes its own area, border and division spins and its read-only offset
			// box to the shared calculation.
			UpdateOffset(this.spinEditAreaX, this.spinEditBorderX, this.spinEditDivisionX, this.textEditOffsetXmm);
			// The total depends on both divisions, so it is refreshed after each axis. A full
			// update computes it twice with the same result.
			this.UpdateTotalPoints();
		}

		private void UpdatePointsY()
		{
			UpdateOffset(this.spinEditAreaY, this.spinEditBorderY, this.spinEditDivisionY, this.textEditOffsetYmm);
			this.UpdateTotalPoints();
		}

		/// <summary>
		/// Point spacing is (area − 2 × border) / division, with the border taken off both ends.
		/// Example: area 100, border 5, division 4 gives (100 − 10) / 4 = 22.5, shown as "22.5".
		/// </summary>
		private void UpdateOffset(SpinEdit aArea, SpinEdit aBorder, SpinEdit aDivision, TextEdit aOffsetText)
		{
			decimal aAreaValue = (decimal)aArea.EditValue;
			decimal aBorderValue = (decimal)aBorder.EditValue;
			decimal aDivisionValue = (decimal)aDivision.EditValue;

			// With a zero division the box keeps its previous text instead of dividing by zero.
			if (aDivisionValue != 0.00M)
			{
				// Nothing bounds the border against the area. Area 1, border 1, division 2 gives
				// (1 − 2) / 2 = −0.5.
				decimal aOffsetValue = (aAreaValue - (2.00M * aBorderValue)) / aDivisionValue;
				// "0.###" shows at most three decimals and drops trailing zeros, so 30 shows as
				// "30" and 1/3 as "0.333".
				aOffsetText.Text = aOffsetValue.ToString("0.###");
			}
		}

		private void UpdateTotalPoints()
		{
			decimal aDivX = (decimal)this.spinEditDivisionX.EditValue;
			decimal aDivY = (decimal)this.spinEditDivisionY.EditValue;

			// n divisions give n + 1 points per axis, so the count is the product. Example: DivX
			// 2, DivY 3 gives 3 × 4 = 12. A product above int.MaxValue makes the explicit
			// decimal-to-int conversion throw OverflowException.
			int aCount = (int)((aDivX + 1) * (aDivY + 1));

			this.labelControlPoints.Text = this.myTotalPointsText.Replace("%1", aCount.ToString());
		}

		/// <summary>
		/// The tolerance height can be edited only while the pause check is on.
		/// </summary>
		private void Tolerance(bool aOn)
		{
			this.spinEditToleranceHeight.Enabled = aOn;
		}

		/// <summary>
		/// Wired in the designer, unlike the other change handlers, so the enabled state follows
		/// the check from construction on.
		/// </summary>
		private void checkEditToleranceHeightOn_CheckedChanged(object sender, EventArgs e)
		{
			this.Tolerance(this.checkEditToleranceHeightOn.Checked);
		}

		private void buttonAbort_Click(object sender, EventArgs e)
		{
			// The form's CancelButton is this button, so Esc raises this click as well and the
			// document gets the snapshot back. The button's DialogResult then closes the form with
			// Abort.
			RestoreSavedSettings();
		}
		
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			// Opens the "ScanArea.htm" help topic with the dialog as owner.
			this.myParent.Document.ShowHelp("ScanArea.htm", this);
		}
	}
}
