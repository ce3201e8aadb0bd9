/*
 * Shows a read-only text report of the current document's scan. The constructor builds the
 * controls, ties the layout control to a layout admin keyed "DlgResults", and fills the memo once
 * through SetInfo, so the text is not refreshed while the dialog is open. SetInfo picks the axes
 * from ScanResult.ResultOf and, for each, appends its mm result followed by GetValues' converted
 * list entries.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using De.Selmerex.Layout;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static De.Selmerex.NorraRia.SMC5D.Scan.ScanResult;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors.Repository;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
	public class DlgResults : XtraForm
	{
		private NorraRiaApp myParent;
		private LayoutControlAdmin myLayoutControlAdmin;
		private System.ComponentModel.IContainer components;

		private LayoutControl layoutControl;
		private LayoutControlGroup Root;
		private MemoEdit memoEditResults;
		private LayoutControlItem layoutControlItemResults;

		public DlgResults(NorraRiaApp aParent)
		{
			// Controls must exist before the layout admin gets layoutControl, and myParent must be
			// set before SetInfo reads the document.
			InitializeComponent();
			myParent = aParent;
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgResults");
			myLayoutControlAdmin.Init();
			SetInfo();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// The admin created in the constructor is released when the form closes, before the
			// base closing logic runs.
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
			base.OnClosing(e);
		}

		private void SetInfo()
		{
			string str = "Scan results";
			// X is reported for XYZ, XY or X; Y for XYZ, XY or Y; Z only for XYZ or Z, so any
			// other ResultOf leaves only the heading.
			if(myParent.Document.ScanResult.ResultOf == Axes.XYZ
				|| myParent.Document.ScanResult.ResultOf == Axes.XY
				|| myParent.Document.ScanResult.ResultOf == Axes.X)
			{
				str += "\r\nX= " + myParent.Document.ScanResult.X.ToString() + " mm\r\n";
				str += this.GetValues("X");
				str += "\r\n";
			}
			if(myParent.Document.ScanResult.ResultOf == Axes.XYZ
				|| myParent.Document.ScanResult.ResultOf == Axes.XY
				|| myParent.Document.ScanResult.ResultOf == Axes.Y)
			{
				str += "\r\nY= " + myParent.Document.ScanResult.Y.ToString() + " mm\r\n";
				str += this.GetValues("Y");
				str += "\r\n";
			}
			if(myParent.Document.ScanResult.ResultOf == Axes.XYZ
				|| myParent.Document.ScanResult.ResultOf == Axes.Z)
			{
				str += "\r\nZ= " + myParent.Document.ScanResult.Z.ToString() + " mm\r\n";
				str += this.GetValues("Z");
				str += "\r\n";
			}
			memoEditResults.Text = str;
		}

		private string GetValues(string aAxis)
		{
			string str = "";
			// Entries keep list order; an axis with no matching entries adds nothing.
			for(int i = 0;i < myParent.Document.ScanValueList.Count;i++)
			{
				if(myParent.Document.ScanValueList[i].Axis == aAxis && aAxis == "X")
				{
					// Scales the raw value by the X axis resolution and rounds to three decimals;
					// for example, resolution 0.0125 and value 80 give 1.
					str += "\r\n" + Math.Round(StepCalc.GetAxisResolution(myParent.Document.Settings.SMC.AxisX.StepsTurn, myParent.Document.Settings.SMC.AxisX.WayTurn) * myParent.Document.ScanValueList[i].Value, 3).ToString();
				}
				if(myParent.Document.ScanValueList[i].Axis == aAxis && aAxis == "Y")
				{
					str += "\r\n" + Math.Round(StepCalc.GetAxisResolution(myParent.Document.Settings.SMC.AxisY.StepsTurn, myParent.Document.Settings.SMC.AxisY.WayTurn) * myParent.Document.ScanValueList[i].Value, 3).ToString();
				}
				if(myParent.Document.ScanValueList[i].Axis == aAxis && aAxis == "Z")
				{
					str += "\r\n" + Math.Round(StepCalc.GetAxisResolution(myParent.Document.Settings.SMC.AxisZ.StepsTurn, myParent.Document.Settings.SMC.AxisZ.WayTurn) * myParent.Document.ScanValueList[i].Value, 3).ToString();
				}
			}
			return str;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.layoutControl = new LayoutControl();
			this.Root = new LayoutControlGroup();
			this.memoEditResults = new MemoEdit();
			this.layoutControlItemResults = new LayoutControlItem();
			((ISupportInitialize)this.layoutControl).BeginInit();
			this.layoutControl.SuspendLayout();
			((ISupportInitialize)this.Root).BeginInit();
			((ISupportInitialize)this.memoEditResults.Properties).BeginInit();
			((ISupportInitialize)this.layoutControlItemResults).BeginInit();
			base.SuspendLayout();
			this.layoutControl.Controls.Add(this.memoEditResults);
			this.layoutControl.Dock = DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(664, 312);
			this.layoutControl.TabIndex = 0;
			this.layoutControl.Text = "layoutControl1";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItemResults });
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(664, 312);
			this.Root.TextVisible = false;
			this.memoEditResults.EditValue = "";
			this.memoEditResults.Location = new System.Drawing.Point(12, 12);
			this.memoEditResults.Name = "memoEditResults";
			this.memoEditResults.Properties.ReadOnly = true;
			this.memoEditResults.Size = new System.Drawing.Size(640, 288);
			this.memoEditResults.StyleController = this.layoutControl;
			this.memoEditResults.TabIndex = 23;
			this.layoutControlItemResults.Control = this.memoEditResults;
			this.layoutControlItemResults.CustomizationFormText = "[List Of Results]";
			this.layoutControlItemResults.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemResults.Name = "layoutControlItemResults";
			this.layoutControlItemResults.Size = new System.Drawing.Size(644, 292);
			this.layoutControlItemResults.Text = "Results";
			this.layoutControlItemResults.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemResults.TextVisible = false;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(664, 312);
			base.Controls.Add(this.layoutControl);
			base.IconOptions.ShowIcon = false;
			base.MinimizeBox = false;
			base.Name = "DlgResults";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Scan Results";
			((ISupportInitialize)this.layoutControl).EndInit();
			this.layoutControl.ResumeLayout(false);
			((ISupportInitialize)this.Root).EndInit();
			((ISupportInitialize)this.memoEditResults.Properties).EndInit();
			((ISupportInitialize)this.layoutControlItemResults).EndInit();
			base.ResumeLayout(false);
		}
	}
}
