/*
 * Shows a small modal dialog for entering X, Y and Z values of a G54-G59 point and writes the
 * entered values back into a point and a DinProperties object. Init must be called before the
 * dialog is shown. It decides, for each axis, whether the row is hidden, shown read-only with the
 * value already found, or editable and preset with the axis placeholder stored in DinProperties.
 * Clicking OK runs SetG54G59, which copies only the editable axes back, and then closes the form.
 * Afterwards the caller reads the result through GetG54G59.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Zusammenfassung für Dialog.
	/// </summary>
	public class DlgG54G59Input : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Per-axis flags stored by Init; only axes whose flag is true are editable and written
		/// back by SetG54G59.
		/// </summary>
		private                         bool                            myPlaceholderX;
		private                         bool                            myPlaceholderY;
		private                         bool                            myPlaceholderZ;

		/// <summary>
		/// Target for the edited placeholder values, so the next Init presets the spin edits with
		/// the last values entered.
		/// </summary>
		private                         DinProperties                   myDinProperties;
		/// <summary>
		/// Point given to Init; SetG54G59 overwrites its editable axes, and GetG54G59 returns it.
		/// </summary>
		private                         PointD3D                        myPointD3D;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.SpinEdit spinEditAxisZ;
		private DevExpress.XtraEditors.SpinEdit spinEditAxisY;
		private DevExpress.XtraEditors.SpinEdit spinEditAxisX;
		private DevExpress.XtraEditors.LabelControl labelControlZMM;
		private DevExpress.XtraEditors.LabelControl labelControlYMM;
		private DevExpress.XtraEditors.LabelControl labelControlXMM;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZMM;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	
		public DlgG54G59Input()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}


		/// <summary>
		/// SetG54G59 runs before Close so the values are stored before the form goes away; closing
		/// the dialog any other way skips the write-back entirely.
		/// </summary>
		private void simpleButtonOK_Click(object sender, System.EventArgs e)
		{
			SetG54G59();
			Close();
		}

		/// <summary>
		/// The text in aCommand replaces the designer title. Each axis has three cases. If the
		/// placeholder and found flags are both false, the row is hidden. If only the found flag is
		/// true, the row is read-only and shows the point's value. If the placeholder flag is true,
		/// the row is editable whatever the found flag is. Example: aPlaceholderX=false and
		/// aFoundValueX=true gives a disabled X row showing aPointD3D.X.
		/// </summary>
		public void Init(string aCommand, DinProperties aDinProperties, PointD3D aPointD3D, bool aPlaceholderX, bool aPlaceholderY, bool aPlaceholderZ, bool aFoundValueX, bool aFoundValueY, bool aFoundValueZ)
		{
			Text                                    = aCommand;

			myPointD3D = aPointD3D;
			myDinProperties = aDinProperties;
			myPlaceholderX = aPlaceholderX;
			myPlaceholderY = aPlaceholderY;
			myPlaceholderZ = aPlaceholderZ;

			// wenn nicht gerechnet wird und kein Wert vorhanden, dann nicht anzeigen
			if (!aPlaceholderX && !aFoundValueX)
			{
                layoutControlItemX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemXMM.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControlXMM.Visible = false;
			}
			// wenn nicht gerechnet wird aber ein Wert vorhanden, dann ist veränderung nicht möglich.
			else if (!aPlaceholderX && aFoundValueX)
			{
				spinEditAxisX.Enabled = false;
				labelControlXMM.Enabled = false;
				// Converting a double to decimal throws OverflowException for NaN or for
				// magnitudes outside the decimal range.
				spinEditAxisX.Value = (decimal)aPointD3D.X;
			}
			else
				spinEditAxisX.Value = (decimal)aDinProperties.PlaceholderX;

			// wenn nicht gerechnet wird und kein Wert vorhanden, dann nicht anzeigen
			if (!aPlaceholderY && !aFoundValueY)
			{
                layoutControlItemY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemYMM.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			// wenn nicht gerechnet wird aber ein Wert vorhanden, dann ist veränderung nicht möglich.
			else if (!aPlaceholderY && aFoundValueY)
			{
				spinEditAxisY.Enabled = false;
				labelControlYMM.Enabled = false;
				spinEditAxisY.Value = (decimal)aPointD3D.Y;
			}
			else
				spinEditAxisY.Value = (decimal)aDinProperties.PlaceholderY;

			// wenn nicht gerechnet wird und kein Wert vorhanden, dann nicht anzeigen
			if (!aPlaceholderZ && !aFoundValueZ)
			{
                layoutControlItemZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemZMM.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			// wenn nicht gerechnet wird aber ein Wert vorhanden, dann ist veränderung nicht möglich.
			else if (!aPlaceholderZ && aFoundValueZ)
			{
				spinEditAxisZ.Enabled = false;
				labelControlZMM.Enabled = false;
				spinEditAxisZ.Value = (decimal)aPointD3D.Z;
			}
			else
				spinEditAxisZ.Value = (decimal)aDinProperties.PlaceholderZ;
		}

        /// <summary>
        /// If Init was never called, all three flags are false and nothing is written.
        /// </summary>
        private void SetG54G59()
        {
            if (myPlaceholderX)
            {
                // The value goes to both the point and DinProperties, so the result and the preset
                // for the next dialog stay equal.
                myPointD3D.X = (double)spinEditAxisX.Value;
                myDinProperties.PlaceholderX = myPointD3D.X;
            }
            if (myPlaceholderY)
            {
                myPointD3D.Y = (double)spinEditAxisY.Value;
                myDinProperties.PlaceholderY = myPointD3D.Y;
            }
            if (myPlaceholderZ)
            {
                myPointD3D.Z = (double)spinEditAxisZ.Value;
                myDinProperties.PlaceholderZ = myPointD3D.Z;
            }
        }

        /// <summary>
        /// Returns the point reference stored by Init, with any edits applied on OK.
        /// </summary>
        public PointD3D GetG54G59() { return myPointD3D; }

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditAxisZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAxisY = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAxisX = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlZMM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlYMM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlXMM = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemXMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZMM = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZMM)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 109);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(402, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 9;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // spinEditAxisZ
            // 
            this.spinEditAxisZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAxisZ.Location = new System.Drawing.Point(30, 60);
            this.spinEditAxisZ.Name = "spinEditAxisZ";
            this.spinEditAxisZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisZ.Properties.Mask.EditMask = "n0";
            this.spinEditAxisZ.Size = new System.Drawing.Size(364, 20);
            this.spinEditAxisZ.StyleController = this.layoutControl;
            this.spinEditAxisZ.TabIndex = 7;
            // 
            // spinEditAxisY
            // 
            this.spinEditAxisY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAxisY.Location = new System.Drawing.Point(30, 36);
            this.spinEditAxisY.Name = "spinEditAxisY";
            this.spinEditAxisY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisY.Properties.Mask.EditMask = "n0";
            this.spinEditAxisY.Size = new System.Drawing.Size(364, 20);
            this.spinEditAxisY.StyleController = this.layoutControl;
            this.spinEditAxisY.TabIndex = 4;
            // 
            // spinEditAxisX
            // 
            this.spinEditAxisX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAxisX.Location = new System.Drawing.Point(30, 12);
            this.spinEditAxisX.Name = "spinEditAxisX";
            this.spinEditAxisX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisX.Properties.Mask.EditMask = "n0";
            this.spinEditAxisX.Size = new System.Drawing.Size(364, 20);
            this.spinEditAxisX.StyleController = this.layoutControl;
            this.spinEditAxisX.TabIndex = 0;
            // 
            // labelControlZMM
            // 
            this.labelControlZMM.Location = new System.Drawing.Point(398, 60);
            this.labelControlZMM.Name = "labelControlZMM";
            this.labelControlZMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlZMM.StyleController = this.layoutControl;
            this.labelControlZMM.TabIndex = 8;
            this.labelControlZMM.Text = "mm";
            // 
            // labelControlYMM
            // 
            this.labelControlYMM.Location = new System.Drawing.Point(398, 36);
            this.labelControlYMM.Name = "labelControlYMM";
            this.labelControlYMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlYMM.StyleController = this.layoutControl;
            this.labelControlYMM.TabIndex = 5;
            this.labelControlYMM.Text = "mm";
            // 
            // labelControlXMM
            // 
            this.labelControlXMM.Location = new System.Drawing.Point(398, 12);
            this.labelControlXMM.Name = "labelControlXMM";
            this.labelControlXMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlXMM.StyleController = this.layoutControl;
            this.labelControlXMM.TabIndex = 2;
            this.labelControlXMM.Text = "mm";
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.labelControlZMM);
            this.layoutControl.Controls.Add(this.spinEditAxisZ);
            this.layoutControl.Controls.Add(this.spinEditAxisY);
            this.layoutControl.Controls.Add(this.labelControlYMM);
            this.layoutControl.Controls.Add(this.spinEditAxisX);
            this.layoutControl.Controls.Add(this.labelControlXMM);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(426, 143);
            this.layoutControl.TabIndex = 10;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOK,
            this.layoutControlItemX,
            this.layoutControlItemXMM,
            this.layoutControlItemY,
            this.layoutControlItemYMM,
            this.layoutControlItemZ,
            this.layoutControlItemZMM,
            this.emptySpaceItem});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(426, 143);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(406, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            this.emptySpaceItem.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(406, 25);
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemX
            // 
            this.layoutControlItemX.Control = this.spinEditAxisX;
            this.layoutControlItemX.CustomizationFormText = "[X]";
            this.layoutControlItemX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemX.Name = "layoutControlItemX";
            this.layoutControlItemX.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItemX.Text = "X";
            this.layoutControlItemX.TextSize = new System.Drawing.Size(6, 13);
            // 
            // layoutControlItemXMM
            // 
            this.layoutControlItemXMM.Control = this.labelControlXMM;
            this.layoutControlItemXMM.CustomizationFormText = "[X Millimeter]";
            this.layoutControlItemXMM.Location = new System.Drawing.Point(386, 0);
            this.layoutControlItemXMM.Name = "layoutControlItemXMM";
            this.layoutControlItemXMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemXMM.Text = "X millimeter";
            this.layoutControlItemXMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXMM.TextVisible = false;
            // 
            // layoutControlItemY
            // 
            this.layoutControlItemY.Control = this.spinEditAxisY;
            this.layoutControlItemY.CustomizationFormText = "[Y]";
            this.layoutControlItemY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemY.Name = "layoutControlItemY";
            this.layoutControlItemY.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItemY.Text = "Y";
            this.layoutControlItemY.TextSize = new System.Drawing.Size(6, 13);
            // 
            // layoutControlItemYMM
            // 
            this.layoutControlItemYMM.Control = this.labelControlYMM;
            this.layoutControlItemYMM.CustomizationFormText = "[Y Millimeter]";
            this.layoutControlItemYMM.Location = new System.Drawing.Point(386, 24);
            this.layoutControlItemYMM.Name = "layoutControlItemYMM";
            this.layoutControlItemYMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemYMM.Text = "Y millimeter";
            this.layoutControlItemYMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemYMM.TextVisible = false;
            // 
            // layoutControlItemZ
            // 
            this.layoutControlItemZ.Control = this.spinEditAxisZ;
            this.layoutControlItemZ.CustomizationFormText = "[Z]";
            this.layoutControlItemZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemZ.Name = "layoutControlItemZ";
            this.layoutControlItemZ.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItemZ.Text = "Z";
            this.layoutControlItemZ.TextSize = new System.Drawing.Size(6, 13);
            // 
            // layoutControlItemZMM
            // 
            this.layoutControlItemZMM.Control = this.labelControlZMM;
            this.layoutControlItemZMM.CustomizationFormText = "[Z Millimeter]";
            this.layoutControlItemZMM.Location = new System.Drawing.Point(386, 48);
            this.layoutControlItemZMM.Name = "layoutControlItemZMM";
            this.layoutControlItemZMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemZMM.Text = "Z millimeter";
            this.layoutControlItemZMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemZMM.TextVisible = false;
            // 
            // DlgG54G59Input
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(426, 143);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgG54G59Input";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "G54-G59";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZMM)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
