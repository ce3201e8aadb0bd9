/*
 * Collects two scan settings in a modal dialog: a repeat flag and a scan lift value. Callers read
 * and write them through Repeat and ScanLift around ShowDialog. OK returns DialogResult OK, and
 * Abort returns Cancel and is also the CancelButton, so Escape cancels.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move {
	public class DlgScanVector : DevExpress.XtraEditors.XtraForm {
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.CheckBox checkBoxRepeat;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelScanLift;
        private DevExpress.XtraEditors.SpinEdit spinEditScanLift;
        private DevExpress.XtraEditors.GroupControl groupControlParameters;
		private System.ComponentModel.Container components = null;

		public DlgScanVector() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs after InitializeComponent, because the group's child editors exist only once it
			// has built them.
			De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlParameters.Controls);
		}
		/// <summary>
		/// Starts true, because the designer checks the box.
		/// </summary>
		public bool Repeat	{
			get { return this.checkBoxRepeat.Checked; }
			set { this.checkBoxRepeat.Checked = value; }
		}

		public double ScanLift {
			// EditValue must hold a boxed decimal, because it is unboxed as decimal before
			// widening to double; the setter stores a decimal for the same reason.
			get { return (double)((decimal)this.spinEditScanLift.EditValue); }
			set { this.spinEditScanLift.EditValue = (decimal)value; }
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgScanVector));
            this.label14 = new System.Windows.Forms.Label();
            this.labelScanLift = new System.Windows.Forms.Label();
            this.checkBoxRepeat = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.spinEditScanLift = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlParameters = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditScanLift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParameters)).BeginInit();
            this.groupControlParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // labelScanLift
            // 
            resources.ApplyResources(this.labelScanLift, "labelScanLift");
            this.labelScanLift.Name = "labelScanLift";
            // 
            // checkBoxRepeat
            // 
            resources.ApplyResources(this.checkBoxRepeat, "checkBoxRepeat");
            this.checkBoxRepeat.Checked = true;
            this.checkBoxRepeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRepeat.Name = "checkBoxRepeat";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            // 
            // buttonAbort
            // 
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbort.Name = "buttonAbort";
            // 
            // spinEditScanLift
            // 
            resources.ApplyResources(this.spinEditScanLift, "spinEditScanLift");
            this.spinEditScanLift.Name = "spinEditScanLift";
            this.spinEditScanLift.Properties.AccessibleDescription = resources.GetString("spinEditScanLift.Properties.AccessibleDescription");
            this.spinEditScanLift.Properties.AccessibleName = resources.GetString("spinEditScanLift.Properties.AccessibleName");
            this.spinEditScanLift.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditScanLift.Properties.AutoHeight")));
            this.spinEditScanLift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditScanLift.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditScanLift.Properties.Mask.AutoComplete")));
            this.spinEditScanLift.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditScanLift.Properties.Mask.BeepOnError")));
            this.spinEditScanLift.Properties.Mask.EditMask = resources.GetString("spinEditScanLift.Properties.Mask.EditMask");
            this.spinEditScanLift.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditScanLift.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditScanLift.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditScanLift.Properties.Mask.MaskType")));
            this.spinEditScanLift.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditScanLift.Properties.Mask.PlaceHolder")));
            this.spinEditScanLift.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditScanLift.Properties.Mask.SaveLiteral")));
            this.spinEditScanLift.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditScanLift.Properties.Mask.ShowPlaceHolders")));
            this.spinEditScanLift.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditScanLift.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditScanLift.Properties.NullValuePrompt = resources.GetString("spinEditScanLift.Properties.NullValuePrompt");
            this.spinEditScanLift.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditScanLift.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupControlParameters
            // 
            resources.ApplyResources(this.groupControlParameters, "groupControlParameters");
            this.groupControlParameters.Controls.Add(this.spinEditScanLift);
            this.groupControlParameters.Controls.Add(this.labelScanLift);
            this.groupControlParameters.Controls.Add(this.label14);
            this.groupControlParameters.Controls.Add(this.checkBoxRepeat);
            this.groupControlParameters.Name = "groupControlParameters";
            this.groupControlParameters.ShowCaption = false;
            // 
            // DlgScanVector
            // 
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.buttonAbort;
            this.Controls.Add(this.groupControlParameters);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgScanVector";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditScanLift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParameters)).EndInit();
            this.groupControlParameters.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
