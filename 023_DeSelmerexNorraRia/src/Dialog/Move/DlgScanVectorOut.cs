/*
 * Shows read-only information text next to an editable whole-number height and hands the height
 * back once the dialog closes. The caller fills Info and may preset ZHeightforG00 before
 * ShowDialog, then reads ZHeightforG00 back when the result is OK.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move {
	public class DlgScanVectorOut : DevExpress.XtraEditors.XtraForm {
        private DevExpress.XtraEditors.LabelControl labelInfo;
        private DevExpress.XtraEditors.GroupControl groupBoxInfo;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.LabelControl labelZHeightforG00;
        private DevExpress.XtraEditors.LabelControl labelMM;
        private DevExpress.XtraEditors.SpinEdit spinEditG00;
        private DevExpress.XtraEditors.TextEdit textEditInfo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgScanVectorOut() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
			De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupBoxInfo.Controls);
		}
		/// <summary>
		/// Write-only, because the text box is marked read-only, so the user cannot change the
		/// caller's text and no getter is needed.
		/// </summary>
		public string Info {
			set { this.textEditInfo.Text = value; }
		}
		public int ZHeightforG00 {
			// The decimal is converted to int by truncating toward zero, so 2.7 becomes 2 and -2.7
			// becomes -2; values outside the int range throw OverflowException.
			get { return (int)((decimal)this.spinEditG00.EditValue); }
			set { this.spinEditG00.EditValue = (decimal)value; }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgScanVectorOut));
            this.labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxInfo = new DevExpress.XtraEditors.GroupControl();
            this.textEditInfo = new DevExpress.XtraEditors.TextEdit();
            this.spinEditG00 = new DevExpress.XtraEditors.SpinEdit();
            this.labelMM = new DevExpress.XtraEditors.LabelControl();
            this.labelZHeightforG00 = new DevExpress.XtraEditors.LabelControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxInfo)).BeginInit();
            this.groupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditG00.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            resources.ApplyResources(this.labelInfo, "labelInfo");
            this.labelInfo.Name = "labelInfo";
            // 
            // groupBoxInfo
            // 
            resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
            this.groupBoxInfo.Controls.Add(this.textEditInfo);
            this.groupBoxInfo.Controls.Add(this.spinEditG00);
            this.groupBoxInfo.Controls.Add(this.labelMM);
            this.groupBoxInfo.Controls.Add(this.labelZHeightforG00);
            this.groupBoxInfo.Controls.Add(this.labelInfo);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.ShowCaption = false;
            // 
            // textEditInfo
            // 
            resources.ApplyResources(this.textEditInfo, "textEditInfo");
            this.textEditInfo.Name = "textEditInfo";
            this.textEditInfo.Properties.AccessibleDescription = resources.GetString("textEditInfo.Properties.AccessibleDescription");
            this.textEditInfo.Properties.AccessibleName = resources.GetString("textEditInfo.Properties.AccessibleName");
            this.textEditInfo.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInfo.Properties.AutoHeight")));
            this.textEditInfo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInfo.Properties.Mask.AutoComplete")));
            this.textEditInfo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInfo.Properties.Mask.BeepOnError")));
            this.textEditInfo.Properties.Mask.EditMask = resources.GetString("textEditInfo.Properties.Mask.EditMask");
            this.textEditInfo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInfo.Properties.Mask.IgnoreMaskBlank")));
            this.textEditInfo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInfo.Properties.Mask.MaskType")));
            this.textEditInfo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInfo.Properties.Mask.PlaceHolder")));
            this.textEditInfo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInfo.Properties.Mask.SaveLiteral")));
            this.textEditInfo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInfo.Properties.Mask.ShowPlaceHolders")));
            this.textEditInfo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInfo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditInfo.Properties.NullValuePrompt = resources.GetString("textEditInfo.Properties.NullValuePrompt");
            this.textEditInfo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInfo.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditInfo.Properties.ReadOnly = true;
            // 
            // spinEditG00
            // 
            resources.ApplyResources(this.spinEditG00, "spinEditG00");
            this.spinEditG00.Name = "spinEditG00";
            this.spinEditG00.Properties.AccessibleDescription = resources.GetString("spinEditG00.Properties.AccessibleDescription");
            this.spinEditG00.Properties.AccessibleName = resources.GetString("spinEditG00.Properties.AccessibleName");
            this.spinEditG00.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditG00.Properties.AutoHeight")));
            this.spinEditG00.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditG00.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditG00.Properties.Mask.AutoComplete")));
            this.spinEditG00.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditG00.Properties.Mask.BeepOnError")));
            this.spinEditG00.Properties.Mask.EditMask = resources.GetString("spinEditG00.Properties.Mask.EditMask");
            this.spinEditG00.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditG00.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditG00.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditG00.Properties.Mask.MaskType")));
            this.spinEditG00.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditG00.Properties.Mask.PlaceHolder")));
            this.spinEditG00.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditG00.Properties.Mask.SaveLiteral")));
            this.spinEditG00.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditG00.Properties.Mask.ShowPlaceHolders")));
            this.spinEditG00.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditG00.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditG00.Properties.NullValuePrompt = resources.GetString("spinEditG00.Properties.NullValuePrompt");
            this.spinEditG00.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditG00.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelMM
            // 
            resources.ApplyResources(this.labelMM, "labelMM");
            this.labelMM.Name = "labelMM";
            // 
            // labelZHeightforG00
            // 
            resources.ApplyResources(this.labelZHeightforG00, "labelZHeightforG00");
            this.labelZHeightforG00.Name = "labelZHeightforG00";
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
            // DlgScanVectorOut
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgScanVectorOut";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxInfo)).EndInit();
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditG00.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
