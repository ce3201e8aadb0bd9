/*
 * Edits the Z zero point, tool length and material height settings of the parent document. The
 * constructor copies the stored values into three calculator editors. The button can overwrite
 * them with the CNC editor's zero position. Whatever edits remain are written back when the form
 * closes, however it closes, so there is no cancel path. With a null parent the dialog keeps its
 * editor defaults and saves nothing.
 */
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Lanlador
{
	/// <summary>
	/// Dialog for entering settings of plugging.
	/// </summary>
	public class XtraFormLanlaDorSettings : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// May be null; every access to it is guarded, so the form can still be shown standalone.
		/// </summary>
		private NorraRiaApp myParent;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.CalcEdit calcEditZeroZ;
		private DevExpress.XtraEditors.CalcEdit calcEditToolLength;
		private DevExpress.XtraEditors.LabelControl labelControlZeropointZ;
		private DevExpress.XtraEditors.LabelControl labelControlToolLength;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSetFromZeroPoint;
		private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
		private DevExpress.XtraEditors.LabelControl labelControlMaterialHeight;
		private DevExpress.XtraEditors.CalcEdit calcEditMaterialHeight;

		public XtraFormLanlaDorSettings(NorraRiaApp aParent)
		{
			InitializeComponent();
			myParent = aParent;
			
			if (null != myParent)
			{
				// The doubles are boxed as decimal so that OnClosed can unbox each EditValue as
				// decimal before converting back to double.
				calcEditZeroZ.EditValue = (decimal)myParent.Document.Settings.Lanlador.ZeroZ;
				calcEditToolLength.EditValue = (decimal)myParent.Document.Settings.Lanlador.ToolLength;
				calcEditMaterialHeight.EditValue = (decimal)myParent.Document.Settings.Lanlador.MaterialHeight;
			}
		}

		private void SimpleButtonSetFromZeroPointClick(object sender, System.EventArgs e)
		{
			// The null check runs first, so a missing parent never reaches the zero-position
			// lookup. If no zero is in use, the editors keep their current values.
			if (null != myParent && myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
			{
				De.Selmerex.Utility.CNC.Position lPosition = myParent.Document.CncEditor.Edit.Positions.GetZero();

				calcEditZeroZ.EditValue = (decimal)lPosition.Z;
				calcEditToolLength.EditValue = (decimal)lPosition.ToolLength;
				calcEditMaterialHeight.EditValue = (decimal)lPosition.MaterialHeight;
			}
		}

		/// <summary>
		/// Saving here instead of in the Close button handler means closing by the title bar or
		/// Alt+F4 also commits the edited values.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			if (null != myParent)
			{
				// The unbox must match the boxed type exactly. The constructor and the zero-point
				// button both store decimals, which satisfies this.
				myParent.Document.Settings.Lanlador.ZeroZ = (double)(decimal)calcEditZeroZ.EditValue;
				myParent.Document.Settings.Lanlador.ToolLength = (double)(decimal)calcEditToolLength.EditValue;
				myParent.Document.Settings.Lanlador.MaterialHeight = (double)(decimal)calcEditMaterialHeight.EditValue;
			}

			// Called after the write-back, so the settings are already updated when Closed
			// handlers run.
			base.OnClosed(e);
		}

		private void SimpleButtonCloseClick(object sender, System.EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.calcEditZeroZ = new DevExpress.XtraEditors.CalcEdit();
			this.calcEditToolLength = new DevExpress.XtraEditors.CalcEdit();
			this.labelControlZeropointZ = new DevExpress.XtraEditors.LabelControl();
			this.labelControlToolLength = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonSetFromZeroPoint = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlMaterialHeight = new DevExpress.XtraEditors.LabelControl();
			this.calcEditMaterialHeight = new DevExpress.XtraEditors.CalcEdit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditZeroZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditToolLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditMaterialHeight.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// calcEditZeroZ
			// 
			this.calcEditZeroZ.Location = new System.Drawing.Point(92, 15);
			this.calcEditZeroZ.Name = "calcEditZeroZ";
			this.calcEditZeroZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditZeroZ.Properties.Mask.EditMask = "n7";
			this.calcEditZeroZ.Size = new System.Drawing.Size(100, 20);
			this.calcEditZeroZ.TabIndex = 2;
			// 
			// calcEditToolLength
			// 
			this.calcEditToolLength.Location = new System.Drawing.Point(92, 41);
			this.calcEditToolLength.Name = "calcEditToolLength";
			this.calcEditToolLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditToolLength.Properties.Mask.EditMask = "n7";
			this.calcEditToolLength.Size = new System.Drawing.Size(100, 20);
			this.calcEditToolLength.TabIndex = 4;
			// 
			// labelControlZeropointZ
			// 
			this.labelControlZeropointZ.Location = new System.Drawing.Point(33, 18);
			this.labelControlZeropointZ.Name = "labelControlZeropointZ";
			this.labelControlZeropointZ.Size = new System.Drawing.Size(53, 13);
			this.labelControlZeropointZ.TabIndex = 1;
			this.labelControlZeropointZ.Text = "Nullpunkt Z";
			// 
			// labelControlToolLength
			// 
			this.labelControlToolLength.Location = new System.Drawing.Point(12, 44);
			this.labelControlToolLength.Name = "labelControlToolLength";
			this.labelControlToolLength.Size = new System.Drawing.Size(74, 13);
			this.labelControlToolLength.TabIndex = 3;
			this.labelControlToolLength.Text = "Werkzeuglänge";
			// 
			// simpleButtonSetFromZeroPoint
			// 
			this.simpleButtonSetFromZeroPoint.Location = new System.Drawing.Point(198, 64);
			this.simpleButtonSetFromZeroPoint.Name = "simpleButtonSetFromZeroPoint";
			this.simpleButtonSetFromZeroPoint.Size = new System.Drawing.Size(204, 23);
			this.simpleButtonSetFromZeroPoint.TabIndex = 0;
			this.simpleButtonSetFromZeroPoint.Text = "Vom Dialogfenster Positionen setzen";
			this.simpleButtonSetFromZeroPoint.Click += new System.EventHandler(this.SimpleButtonSetFromZeroPointClick);
			// 
			// simpleButtonClose
			// 
			this.simpleButtonClose.Location = new System.Drawing.Point(327, 149);
			this.simpleButtonClose.Name = "simpleButtonClose";
			this.simpleButtonClose.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonClose.TabIndex = 7;
			this.simpleButtonClose.Text = "Schließen";
			this.simpleButtonClose.Click += new System.EventHandler(this.SimpleButtonCloseClick);
			// 
			// labelControlMaterialHeight
			// 
			this.labelControlMaterialHeight.Location = new System.Drawing.Point(24, 70);
			this.labelControlMaterialHeight.Name = "labelControlMaterialHeight";
			this.labelControlMaterialHeight.Size = new System.Drawing.Size(62, 13);
			this.labelControlMaterialHeight.TabIndex = 5;
			this.labelControlMaterialHeight.Text = "Materialhöhe";
			// 
			// calcEditMaterialHeight
			// 
			this.calcEditMaterialHeight.Location = new System.Drawing.Point(92, 67);
			this.calcEditMaterialHeight.Name = "calcEditMaterialHeight";
			this.calcEditMaterialHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditMaterialHeight.Properties.Mask.EditMask = "n7";
			this.calcEditMaterialHeight.Size = new System.Drawing.Size(100, 20);
			this.calcEditMaterialHeight.TabIndex = 6;
			// 
			// XtraFormLanlaDorSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(437, 184);
			this.Controls.Add(this.labelControlMaterialHeight);
			this.Controls.Add(this.calcEditMaterialHeight);
			this.Controls.Add(this.simpleButtonClose);
			this.Controls.Add(this.simpleButtonSetFromZeroPoint);
			this.Controls.Add(this.labelControlToolLength);
			this.Controls.Add(this.labelControlZeropointZ);
			this.Controls.Add(this.calcEditToolLength);
			this.Controls.Add(this.calcEditZeroZ);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XtraFormLanlaDorSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "LanlaDor Einstellungen";
			((System.ComponentModel.ISupportInitialize)(this.calcEditZeroZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditToolLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditMaterialHeight.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
