/*
 * Shows a dialog that edits an X and a Y decimal in two spin editors. Callers may preset XValue
 * and YValue, show the form, and read the values back afterwards. The OK and Abort buttons carry
 * DialogResult.OK and DialogResult.Abort from the designer, so the caller tells them apart by the
 * dialog result while both click handlers only close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Macro {
    public class XtraFormInputXY : DevExpress.XtraEditors.XtraForm {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SpinEdit spinEditXValue;
        private DevExpress.XtraEditors.SpinEdit spinEditYValue;
        private DevExpress.XtraEditors.LabelControl labellabelX;
        private DevExpress.XtraEditors.LabelControl labelControlY;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlXmm;
        private DevExpress.XtraEditors.LabelControl labelControlYmm;

        public XtraFormInputXY() {
            InitializeComponent();
        }

        public void SetFormTitle(string aText) {
            this.Text = aText;
        }

        public decimal XValue {
            // The getter unboxes EditValue, so the editor must hold a boxed decimal: a null value
            // or another numeric type makes this cast throw.
            get { return (decimal)this.spinEditXValue.EditValue; }
            set { this.spinEditXValue.EditValue = value; }
        }

        public decimal YValue {
            get { return (decimal)this.spinEditYValue.EditValue; }
            set { this.spinEditYValue.EditValue = value; }
        }

        private void SimpleButtonOkClick(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Both values stay as typed; only the Abort result tells the caller to discard them.
        /// </summary>
        private void SimpleButtonAbortClick(object sender, EventArgs e) {
            Close();
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormInputXY));
            this.spinEditXValue = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditYValue = new DevExpress.XtraEditors.SpinEdit();
            this.labellabelX = new DevExpress.XtraEditors.LabelControl();
            this.labelControlY = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlXmm = new DevExpress.XtraEditors.LabelControl();
            this.labelControlYmm = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditXValue
            // 
            resources.ApplyResources(this.spinEditXValue, "spinEditXValue");
            this.spinEditXValue.Name = "spinEditXValue";
            this.spinEditXValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // spinEditYValue
            // 
            resources.ApplyResources(this.spinEditYValue, "spinEditYValue");
            this.spinEditYValue.Name = "spinEditYValue";
            this.spinEditYValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labellabelX
            // 
            this.labellabelX.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labellabelX, "labellabelX");
            this.labellabelX.Name = "labellabelX";
            // 
            // labelControlY
            // 
            this.labelControlY.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControlY, "labelControlY");
            this.labelControlY.Name = "labelControlY";
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.SimpleButtonAbortClick);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.SimpleButtonOkClick);
            // 
            // labelControlXmm
            // 
            this.labelControlXmm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControlXmm, "labelControlXmm");
            this.labelControlXmm.Name = "labelControlXmm";
            // 
            // labelControlYmm
            // 
            this.labelControlYmm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControlYmm, "labelControlYmm");
            this.labelControlYmm.Name = "labelControlYmm";
            // 
            // XtraFormInputXY
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelControlYmm);
            this.Controls.Add(this.labelControlXmm);
            this.Controls.Add(this.simpleButtonAbort);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.labelControlY);
            this.Controls.Add(this.labellabelX);
            this.Controls.Add(this.spinEditYValue);
            this.Controls.Add(this.spinEditXValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormInputXY";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
