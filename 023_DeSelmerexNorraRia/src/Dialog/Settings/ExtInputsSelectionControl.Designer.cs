namespace De.Selmerex.NorraRia.Dialog.Settings
{
    partial class ExtInputsSelectionControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtInputsSelectionControl));
            popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            labelControlInput = new DevExpress.XtraEditors.LabelControl();
            comboBoxEditInput = new DevExpress.XtraEditors.ComboBoxEdit();
            simpleButtonSelect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)popupContainerControl1).BeginInit();
            popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditInput.Properties).BeginInit();
            SuspendLayout();
            // 
            // popupContainerControl1
            // 
            popupContainerControl1.Controls.Add(labelControlInput);
            popupContainerControl1.Controls.Add(comboBoxEditInput);
            popupContainerControl1.Controls.Add(simpleButtonSelect);
            resources.ApplyResources(popupContainerControl1, "popupContainerControl1");
            popupContainerControl1.Name = "popupContainerControl1";
            // 
            // labelControlInput
            // 
            resources.ApplyResources(labelControlInput, "labelControlInput");
            labelControlInput.Name = "labelControlInput";
            // 
            // comboBoxEditInput
            // 
            resources.ApplyResources(comboBoxEditInput, "comboBoxEditInput");
            comboBoxEditInput.Name = "comboBoxEditInput";
            comboBoxEditInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditInput.Properties.Buttons"))) });
            comboBoxEditInput.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // simpleButtonSelect
            // 
            resources.ApplyResources(simpleButtonSelect, "simpleButtonSelect");
            simpleButtonSelect.Name = "simpleButtonSelect";
            simpleButtonSelect.Click += simpleButtonSelect_Click;
            // 
            // ExtInputsSelectionControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(popupContainerControl1);
            Name = "ExtInputsSelectionControl";
            ((System.ComponentModel.ISupportInitialize)popupContainerControl1).EndInit();
            popupContainerControl1.ResumeLayout(false);
            popupContainerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditInput.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelect;
        private DevExpress.XtraEditors.LabelControl labelControlInput;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInput;
    }
}
