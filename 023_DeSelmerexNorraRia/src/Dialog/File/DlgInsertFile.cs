/*
 * Dialog in which the user picks where an inserted file is placed: at typed X/Y coordinates, at
 * the position stored in the file, or at one of the G54–G59 zero points from the CNC editor
 * settings. The constructor builds the controls, hands the layout control to a layout admin object
 * and fills the G54–G59 list. Changing the radio choice runs InitDialog, which enables only the
 * inputs that choice uses. The buttons close the dialog with OK, Yes or Cancel, and the caller
 * then reads X, Y, PositionType and GetG54G59.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.File
{
	public class DlgInsertFile : XtraForm
	{
		private SimpleButton buttonOK;

		private SimpleButton buttonMouse;

		private SimpleButton buttonCancel;

		private SpinEdit spinEditY;

		private SpinEdit spinEditX;

		private RadioGroup radioGroupPosition;

		private DevExpress.XtraLayout.LayoutControl layoutControl;

		private DevExpress.XtraLayout.LayoutControlGroup Root;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelection;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPosY;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPosX;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPerMouse;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;

		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditScanAreaPin;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemG54G59;

		private System.ComponentModel.Container components = null;

		private NorraRiaApp myParent;

		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

		public DlgInsertFile(NorraRiaApp aParent)
		{
			this.InitializeComponent();
			this.myParent = aParent;
			// The admin is keyed by "DlgInsertFile" and must be initialised before use. It is
			// disposed in OnClosing.
			this.myLayoutControlAdmin = new De.Selmerex.NorraRia.Dialog.LayoutAdmin().Get(this.layoutControl, this, this.myParent, "DlgInsertFile");
			this.myLayoutControlAdmin.Init();
			De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(((System.Windows.Forms.Control)(this.radioGroupPosition)).Controls);
			
			InitG54G59List();
			
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The admin is released and nulled when the form closes, so it must not be used after
			// this point.
			this.myLayoutControlAdmin.Dispose();
			this.myLayoutControlAdmin = null;
			base.OnClosing(e);
		}

		public void SaveLayout(string aFile)
		{
			// The target folder is created first so that SaveLayoutToXml does not fail on a
			// missing directory.
			if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(aFile)))
			{
				System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(aFile));
			}
			this.layoutControl.SaveLayoutToXml(aFile);
		}

		public void LoadLayout(string aFile)
		{
			// If the file is missing, nothing is loaded and the designer layout stays as it is.
			if (System.IO.File.Exists(aFile))
			{
				this.layoutControl.RestoreLayoutFromXml(aFile);
			}
		}

		

		private void InitG54G59List()
		{
			// Each zero point gets one flag, so duplicates add only one entry and items come out
			// in G54..G59 order. For example, a list holding G57, G54, G57 yields the items G54
			// and G57.
			bool g54 = false;
			bool g55 = false;
			bool g56 = false;
			bool g57 = false;
			bool g58 = false;
			bool g59 = false;

			for (int i = 0; i < this.myParent.Document.CncEditor.Settings.PositionList.Count; i++)
			{
				De.Selmerex.Utility.CNC.Position actualPosition = (De.Selmerex.Utility.CNC.Position)this.myParent.Document.CncEditor.Settings.PositionList[i];
				// Only zero-type positions with a non-empty code count. Codes outside G54–G59 fall
				// to default and are ignored.
				if (actualPosition.Type == De.Selmerex.Utility.CNC.PositionType.Zero
					&& actualPosition.G54_G59.Length > 0)
				{
					switch (actualPosition.G54_G59)
					{
						case "G54":	g54 = true;	break;
						case "G55":	g55 = true;	break;
						case "G56":	g56 = true;	break;
						case "G57":	g57 = true;	break;
						case "G58":	g58 = true;	break;
						case "G59":	g59 = true;	break;
						default: break;
					}
				}
			}

			this.comboBoxEditScanAreaPin.Properties.Items.Clear();

			if (g54)	this.comboBoxEditScanAreaPin.Properties.Items.Add("G54");
			if (g55)	this.comboBoxEditScanAreaPin.Properties.Items.Add("G55");
			if (g56)	this.comboBoxEditScanAreaPin.Properties.Items.Add("G56");
			if (g57)	this.comboBoxEditScanAreaPin.Properties.Items.Add("G57");
			if (g58)	this.comboBoxEditScanAreaPin.Properties.Items.Add("G58");
			if (g59)	this.comboBoxEditScanAreaPin.Properties.Items.Add("G59");

			// The first entry is preselected so that GetG54G59 returns a code even if the user
			// never touches the combo. An empty list leaves no selection.
			if (this.comboBoxEditScanAreaPin.Properties.Items.Count > 0)
			{
				this.comboBoxEditScanAreaPin.SelectedIndex = 0;
			}
		}

		public string GetG54G59()
		{
			// If nothing is listed or selected, an empty string is returned.
			if (this.comboBoxEditScanAreaPin.Properties.Items.Count > 0 && this.comboBoxEditScanAreaPin.SelectedIndex >= 0)
			{
				return (string)this.comboBoxEditScanAreaPin.Properties.Items[this.comboBoxEditScanAreaPin.SelectedIndex];
			}
			else
			{
				return "";
			}
		}
	
		public double X
		{
			// EditValue holds a boxed decimal, so it is unboxed as decimal before converting.
			// Unboxing it straight to double would throw InvalidCastException.
			get { return (double)(decimal)spinEditX.EditValue; }
			set { spinEditX.EditValue = (decimal)value; }
		}

		public int PositionType
		{
			// The index follows the radio items: 0 is X,Y, 1 is from file, 2 is G54-G59.
			get { return (int)radioGroupPosition.SelectedIndex; }
			set { radioGroupPosition.SelectedIndex = value; }
		}

		public double Y
		{
			get { return (double)(decimal)spinEditY.EditValue; }
			set { spinEditY.EditValue = (decimal)value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
			this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.comboBoxEditScanAreaPin = new DevExpress.XtraEditors.ComboBoxEdit();
			this.radioGroupPosition = new DevExpress.XtraEditors.RadioGroup();
			this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.buttonMouse = new DevExpress.XtraEditors.SimpleButton();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemSelection = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPerMouse = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPosX = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPosY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemG54G59 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditScanAreaPin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupPosition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPerMouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPosX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPosY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemG54G59)).BeginInit();
			this.SuspendLayout();
			// 
			// spinEditY
			// 
			this.spinEditY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditY.Location = new System.Drawing.Point(326, 36);
			this.spinEditY.Name = "spinEditY";
			this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditY.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditY.Size = new System.Drawing.Size(219, 20);
			this.spinEditY.StyleController = this.layoutControl;
			this.spinEditY.TabIndex = 2;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.comboBoxEditScanAreaPin);
			this.layoutControl.Controls.Add(this.spinEditY);
			this.layoutControl.Controls.Add(this.radioGroupPosition);
			this.layoutControl.Controls.Add(this.spinEditX);
			this.layoutControl.Controls.Add(this.buttonCancel);
			this.layoutControl.Controls.Add(this.buttonMouse);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(557, 125);
			this.layoutControl.TabIndex = 0;
			this.layoutControl.Text = "layoutControl1";
			// 
			// comboBoxEditScanAreaPin
			// 
			this.comboBoxEditScanAreaPin.EditValue = "";
			this.comboBoxEditScanAreaPin.Location = new System.Drawing.Point(326, 60);
			this.comboBoxEditScanAreaPin.Name = "comboBoxEditScanAreaPin";
			this.comboBoxEditScanAreaPin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.comboBoxEditScanAreaPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditScanAreaPin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditScanAreaPin.Size = new System.Drawing.Size(219, 20);
			this.comboBoxEditScanAreaPin.StyleController = this.layoutControl;
			this.comboBoxEditScanAreaPin.TabIndex = 2;
			// 
			// radioGroupPosition
			// 
			this.radioGroupPosition.AutoSizeInLayoutControl = true;
			this.radioGroupPosition.Location = new System.Drawing.Point(12, 12);
			this.radioGroupPosition.Name = "radioGroupPosition";
			this.radioGroupPosition.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupPosition.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupPosition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupPosition.Properties.Columns = 1;
			this.radioGroupPosition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Position X,Y"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Position from file"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Position G54-G59")});
			this.radioGroupPosition.Properties.AllowFocused = false;
			this.radioGroupPosition.Size = new System.Drawing.Size(263, 68);
			this.radioGroupPosition.StyleController = this.layoutControl;
			this.radioGroupPosition.TabIndex = 0;
			this.radioGroupPosition.SelectedIndexChanged += new System.EventHandler(this.radioGroupPosition_SelectedIndexChanged);
			// 
			// spinEditX
			// 
			this.spinEditX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditX.Location = new System.Drawing.Point(326, 12);
			this.spinEditX.Name = "spinEditX";
			this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditX.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditX.Size = new System.Drawing.Size(219, 20);
			this.spinEditX.StyleController = this.layoutControl;
			this.spinEditX.TabIndex = 1;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonCancel.Location = new System.Drawing.Point(414, 84);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(131, 29);
			this.buttonCancel.StyleController = this.layoutControl;
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonMouse
			// 
			this.buttonMouse.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonMouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonMouse.Location = new System.Drawing.Point(279, 84);
			this.buttonMouse.Name = "buttonMouse";
			this.buttonMouse.Size = new System.Drawing.Size(131, 29);
			this.buttonMouse.StyleController = this.layoutControl;
			this.buttonMouse.TabIndex = 4;
			this.buttonMouse.Text = "Use the mouse";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 84);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(263, 29);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSelection,
            this.layoutControlItemOK,
            this.layoutControlItemPerMouse,
            this.layoutControlItemAbort,
            this.layoutControlItemPosX,
            this.layoutControlItemPosY,
            this.layoutControlItemG54G59});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(557, 125);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemSelection
			// 
			this.layoutControlItemSelection.Control = this.radioGroupPosition;
			this.layoutControlItemSelection.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemSelection.MinSize = new System.Drawing.Size(54, 42);
			this.layoutControlItemSelection.Name = "layoutControlItemSelection";
			this.layoutControlItemSelection.Size = new System.Drawing.Size(267, 72);
			this.layoutControlItemSelection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemSelection.Text = "Selection";
			this.layoutControlItemSelection.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSelection.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemOK.MinSize = new System.Drawing.Size(27, 26);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(267, 33);
			this.layoutControlItemOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemPerMouse
			// 
			this.layoutControlItemPerMouse.Control = this.buttonMouse;
			this.layoutControlItemPerMouse.Location = new System.Drawing.Point(267, 72);
			this.layoutControlItemPerMouse.MinSize = new System.Drawing.Size(55, 26);
			this.layoutControlItemPerMouse.Name = "layoutControlItemPerMouse";
			this.layoutControlItemPerMouse.Size = new System.Drawing.Size(135, 33);
			this.layoutControlItemPerMouse.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemPerMouse.Text = "per Mouse";
			this.layoutControlItemPerMouse.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPerMouse.TextVisible = false;
			// 
			// layoutControlItemAbort
			// 
			this.layoutControlItemAbort.Control = this.buttonCancel;
			this.layoutControlItemAbort.Location = new System.Drawing.Point(402, 72);
			this.layoutControlItemAbort.MinSize = new System.Drawing.Size(53, 26);
			this.layoutControlItemAbort.Name = "layoutControlItemAbort";
			this.layoutControlItemAbort.Size = new System.Drawing.Size(135, 33);
			this.layoutControlItemAbort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemAbort.Text = "Abort";
			this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAbort.TextVisible = false;
			// 
			// layoutControlItemPosX
			// 
			this.layoutControlItemPosX.Control = this.spinEditX;
			this.layoutControlItemPosX.Location = new System.Drawing.Point(267, 0);
			this.layoutControlItemPosX.Name = "layoutControlItemPosX";
			this.layoutControlItemPosX.Size = new System.Drawing.Size(270, 24);
			this.layoutControlItemPosX.Text = "X";
			this.layoutControlItemPosX.TextSize = new System.Drawing.Size(43, 13);
			// 
			// layoutControlItemPosY
			// 
			this.layoutControlItemPosY.Control = this.spinEditY;
			this.layoutControlItemPosY.Location = new System.Drawing.Point(267, 24);
			this.layoutControlItemPosY.Name = "layoutControlItemPosY";
			this.layoutControlItemPosY.Size = new System.Drawing.Size(270, 24);
			this.layoutControlItemPosY.Text = "Y";
			this.layoutControlItemPosY.TextSize = new System.Drawing.Size(43, 13);
			// 
			// layoutControlItemG54G59
			// 
			this.layoutControlItemG54G59.Control = this.comboBoxEditScanAreaPin;
			this.layoutControlItemG54G59.Location = new System.Drawing.Point(267, 48);
			this.layoutControlItemG54G59.Name = "layoutControlItemG54G59";
			this.layoutControlItemG54G59.Size = new System.Drawing.Size(270, 24);
			this.layoutControlItemG54G59.Text = "G54-G59";
			this.layoutControlItemG54G59.TextSize = new System.Drawing.Size(43, 13);
			// 
			// DlgInsertFile
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(557, 125);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.MinimizeBox = false;
			this.Name = "DlgInsertFile";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Location choice";
			((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditScanAreaPin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupPosition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPerMouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPosX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPosY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemG54G59)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void radioGroupPosition_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			InitDialog();
		}

		private void InitDialog()
		{
			if (radioGroupPosition.SelectedIndex == 0)
			{
				spinEditX.Enabled = true;
				spinEditY.Enabled = true;
				comboBoxEditScanAreaPin.Enabled = false;
			}

			if (radioGroupPosition.SelectedIndex == 1)
			{
				spinEditX.Enabled = false;
				spinEditY.Enabled = false;
				comboBoxEditScanAreaPin.Enabled = false;
			}

			// With the G54-G59 option chosen but no zero points found, the combo stays disabled,
			// so no input is active.
			if (radioGroupPosition.SelectedIndex == 2)
			{
				spinEditX.Enabled = false;
				spinEditY.Enabled = false;

				if (comboBoxEditScanAreaPin.Properties.Items.Count > 0)
				{
					comboBoxEditScanAreaPin.Enabled = true;
				}
				else 
				{
					comboBoxEditScanAreaPin.Enabled = false;
				}
			}	
		}
	}
}
