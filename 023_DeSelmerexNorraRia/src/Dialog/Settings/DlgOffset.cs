/*
 * Edits an X/Y offset in two calculator fields, for the caller to preset and read back through X
 * and Y around ShowDialog. OK ends the dialog with DialogResult.OK and the abort button with
 * DialogResult.Abort. The coordinate button fills both fields from the current absolute position,
 * taken relative to the zero point of the document's CNC editor. The help button opens a help page
 * through the same document.
 */
using System;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
	/// <summary>
	/// Summary description for DlgOffset.
	/// </summary>
	public class DlgOffset : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton buttonAbort;
		private DevExpress.XtraEditors.LabelControl labelY;
		private DevExpress.XtraEditors.LabelControl labelX;
		private DevExpress.XtraEditors.SimpleButton buttonSetCoordinate;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.SimpleButton buttonHelp;
		private NorraRiaDoc myDocument;
		private DevExpress.XtraEditors.CalcEdit calcEditX;
		private DevExpress.XtraEditors.CalcEdit calcEditY;
		private DevExpress.XtraEditors.GroupControl groupControlOffset;
		private System.ComponentModel.Container components = null;

		public DlgOffset( NorraRiaDoc aDocument)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The document is kept for the coordinate and help buttons, which both read through
			// it.
			myDocument = aDocument;
			// autoselect input
			Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlOffset.Controls);
		}


		/// <summary>
		/// Reading unboxes EditValue as decimal, so the field must hold a decimal; the setter
		/// stores one, so presetting X and Y before showing the dialog keeps the getters valid.
		/// </summary>
		public decimal X { get { return (decimal) calcEditX.EditValue; } set { calcEditX.EditValue = value; } }
		public decimal Y { get { return (decimal) calcEditY.EditValue; } set { calcEditY.EditValue = value; } }
 

		private void buttonSetCoordinate_Click(object sender, System.EventArgs e)
		{
			// The offset is the absolute position minus the zero point: with absolute X 120 and
			// zero X 20, X becomes 100.
			Position zeroPoint = myDocument.CncEditor.Edit.Positions.GetZero();
			X = (decimal) (myDocument.CoordinateAdmin.GetAbsolutX() - zeroPoint.X);
			Y = (decimal) (myDocument.CoordinateAdmin.GetAbsolutY() - zeroPoint.Y);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgOffset));
			buttonOK = new DevExpress.XtraEditors.SimpleButton();
			buttonAbort = new DevExpress.XtraEditors.SimpleButton();
			calcEditX = new DevExpress.XtraEditors.CalcEdit();
			calcEditY = new DevExpress.XtraEditors.CalcEdit();
			label2 = new DevExpress.XtraEditors.LabelControl();
			label1 = new DevExpress.XtraEditors.LabelControl();
			buttonSetCoordinate = new DevExpress.XtraEditors.SimpleButton();
			labelY = new DevExpress.XtraEditors.LabelControl();
			labelX = new DevExpress.XtraEditors.LabelControl();
			buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			groupControlOffset = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(calcEditX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(calcEditY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(groupControlOffset)).BeginInit();
			groupControlOffset.SuspendLayout();
			SuspendLayout();
			// 
			// buttonOK
			// 
			buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(buttonOK, "buttonOK");
			buttonOK.Name = "buttonOK";
			// 
			// buttonAbort
			// 
			buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			resources.ApplyResources(buttonAbort, "buttonAbort");
			buttonAbort.Name = "buttonAbort";
			// 
			// calcEditX
			// 
			resources.ApplyResources(calcEditX, "calcEditX");
			calcEditX.Name = "calcEditX";
			calcEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("calcEditX.Properties.Buttons")) });
			calcEditX.Properties.Mask.EditMask = resources.GetString("calcEditX.Properties.Mask.EditMask");
			// 
			// calcEditY
			// 
			resources.ApplyResources(calcEditY, "calcEditY");
			calcEditY.Name = "calcEditY";
			calcEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("calcEditY.Properties.Buttons")) });
			calcEditY.Properties.Mask.EditMask = resources.GetString("calcEditY.Properties.Mask.EditMask");
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// buttonSetCoordinate
			// 
			resources.ApplyResources(buttonSetCoordinate, "buttonSetCoordinate");
			buttonSetCoordinate.Name = "buttonSetCoordinate";
			buttonSetCoordinate.Click += new System.EventHandler(buttonSetCoordinate_Click);
			// 
			// labelY
			// 
			resources.ApplyResources(labelY, "labelY");
			labelY.Name = "labelY";
			// 
			// labelX
			// 
			resources.ApplyResources(labelX, "labelX");
			labelX.Name = "labelX";
			// 
			// buttonHelp
			// 
			resources.ApplyResources(buttonHelp, "buttonHelp");
			buttonHelp.Name = "buttonHelp";
			buttonHelp.Click += new System.EventHandler(buttonHelp_Click);
			// 
			// groupControlOffset
			// 
			groupControlOffset.Controls.Add(calcEditX);
			groupControlOffset.Controls.Add(calcEditY);
			groupControlOffset.Controls.Add(labelX);
			groupControlOffset.Controls.Add(label2);
			groupControlOffset.Controls.Add(labelY);
			groupControlOffset.Controls.Add(label1);
			groupControlOffset.Controls.Add(buttonSetCoordinate);
			resources.ApplyResources(groupControlOffset, "groupControlOffset");
			groupControlOffset.Name = "groupControlOffset";
			groupControlOffset.ShowCaption = false;
			// 
			// DlgOffset
			// 
			AcceptButton = buttonOK;
			resources.ApplyResources(this, "$this");
			CancelButton = buttonAbort;
			Controls.Add(groupControlOffset);
			Controls.Add(buttonHelp);
			Controls.Add(buttonAbort);
			Controls.Add(buttonOK);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DlgOffset";
			ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(calcEditX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(calcEditY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(groupControlOffset)).EndInit();
			groupControlOffset.ResumeLayout(false);
			groupControlOffset.PerformLayout();
			ResumeLayout(false);

		}
		#endregion

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Passing this form makes it the owner of the help display.
			myDocument.ShowHelp("MaterialOffset.htm",this);
		}


	}
}
