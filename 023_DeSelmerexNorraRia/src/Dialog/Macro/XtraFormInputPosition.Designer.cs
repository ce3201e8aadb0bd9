using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace De.Selmerex.NorraRia.Dialog.Macro
{
    partial class XtraFormInputPosition
    {
        private IContainer components;
        private SimpleButton simpleButtonOK;
        private SpinEdit spinEditValue;
        private LabelControl labellabelText;
        private SimpleButton simpleButtonAbort;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraFormInputPosition));
            this.simpleButtonOK = new SimpleButton();
            this.spinEditValue = new SpinEdit();
            this.labellabelText = new LabelControl();
            this.simpleButtonAbort = new SimpleButton();
            ((ISupportInitialize)(this.spinEditValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.DialogResult = DialogResult.OK;
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.SimpleButtonOkClick);
            // 
            // spinEditValue
            // 
            resources.ApplyResources(this.spinEditValue, "spinEditValue");
            this.spinEditValue.Name = "spinEditValue";
            this.spinEditValue.Properties.AccessibleDescription = resources.GetString("spinEditValue.Properties.AccessibleDescription");
            this.spinEditValue.Properties.AccessibleName = resources.GetString("spinEditValue.Properties.AccessibleName");
            this.spinEditValue.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditValue.Properties.AutoHeight")));
            this.spinEditValue.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.spinEditValue.Properties.Mask.AutoComplete = ((AutoCompleteType)(resources.GetObject("spinEditValue.Properties.Mask.AutoComplete")));
            this.spinEditValue.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditValue.Properties.Mask.BeepOnError")));
            this.spinEditValue.Properties.Mask.EditMask = resources.GetString("spinEditValue.Properties.Mask.EditMask");
            this.spinEditValue.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditValue.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditValue.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("spinEditValue.Properties.Mask.MaskType")));
            this.spinEditValue.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditValue.Properties.Mask.PlaceHolder")));
            this.spinEditValue.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditValue.Properties.Mask.SaveLiteral")));
            this.spinEditValue.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditValue.Properties.Mask.ShowPlaceHolders")));
            this.spinEditValue.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditValue.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditValue.Properties.NullValuePrompt = resources.GetString("spinEditValue.Properties.NullValuePrompt");
            this.spinEditValue.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditValue.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labellabelText
            // 
            resources.ApplyResources(this.labellabelText, "labellabelText");
            this.labellabelText.Appearance.GradientMode = ((LinearGradientMode)(resources.GetObject("labellabelText.Appearance.GradientMode")));
            this.labellabelText.Appearance.Image = ((Image)(resources.GetObject("labellabelText.Appearance.Image")));
            this.labellabelText.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labellabelText.Name = "labellabelText";
            // 
            // simpleButtonAbort
            // 
            resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
            this.simpleButtonAbort.DialogResult = DialogResult.Abort;
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.SimpleButtonAbortClick);
            // 
            // XtraFormInputPosition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.simpleButtonAbort);
            this.Controls.Add(this.spinEditValue);
            this.Controls.Add(this.labellabelText);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormInputPosition";
            ((ISupportInitialize)(this.spinEditValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
