namespace De.Selmerex.NorraRia.Dialog.Help
{
    partial class UserControlData
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlFirmName;
        private DevExpress.XtraEditors.TextEdit textEditFirmname;
        private DevExpress.XtraEditors.TextEdit textEditFirstName;
        private DevExpress.XtraEditors.LabelControl labelControlFirstName;
        private DevExpress.XtraEditors.TextEdit textEditUserEmail;
        private DevExpress.XtraEditors.LabelControl labelControlUserEmail;
        private DevExpress.XtraEditors.TextEdit textEditUserEmailValidate;
        private DevExpress.XtraEditors.LabelControl labelControlUserEmailValidate;
        private DevExpress.XtraEditors.TextEdit textEditSurName;
        private DevExpress.XtraEditors.LabelControl labelControlSurName;
        private DevExpress.XtraEditors.CheckEdit checkEditOK;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.TextEdit textEditUserName;
        private DevExpress.XtraEditors.LabelControl labelControlUserName;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlAcceptGeneralTerms;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.NorraRia.Dialog.Help.UserControlData));
            this.labelControlFirmName = new DevExpress.XtraEditors.LabelControl();
            this.textEditFirmname = new DevExpress.XtraEditors.TextEdit();
            this.textEditFirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFirstName = new DevExpress.XtraEditors.LabelControl();
            this.textEditUserEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUserEmail = new DevExpress.XtraEditors.LabelControl();
            this.textEditUserEmailValidate = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUserEmailValidate = new DevExpress.XtraEditors.LabelControl();
            this.textEditSurName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSurName = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOK = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.textEditUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUserName = new DevExpress.XtraEditors.LabelControl();
            this.hyperlinkLabelControlAcceptGeneralTerms = new DevExpress.XtraEditors.HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserEmailValidate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSurName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlFirmName
            // 
            resources.ApplyResources(this.labelControlFirmName, "labelControlFirmName");
            this.labelControlFirmName.Name = "labelControlFirmName";
            // 
            // textEditFirmname
            // 
            resources.ApplyResources(this.textEditFirmname, "textEditFirmname");
            this.textEditFirmname.Name = "textEditFirmname";
            this.textEditFirmname.Properties.AccessibleDescription = resources.GetString("textEditFirmname.Properties.AccessibleDescription");
            this.textEditFirmname.Properties.AccessibleName = resources.GetString("textEditFirmname.Properties.AccessibleName");
            this.textEditFirmname.Properties.AutoHeight = ((bool)(resources.GetObject("textEditFirmname.Properties.AutoHeight")));
            this.textEditFirmname.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditFirmname.Properties.Mask.AutoComplete")));
            this.textEditFirmname.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditFirmname.Properties.Mask.BeepOnError")));
            this.textEditFirmname.Properties.Mask.EditMask = resources.GetString("textEditFirmname.Properties.Mask.EditMask");
            this.textEditFirmname.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditFirmname.Properties.Mask.IgnoreMaskBlank")));
            this.textEditFirmname.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFirmname.Properties.Mask.MaskType")));
            this.textEditFirmname.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditFirmname.Properties.Mask.PlaceHolder")));
            this.textEditFirmname.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditFirmname.Properties.Mask.SaveLiteral")));
            this.textEditFirmname.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditFirmname.Properties.Mask.ShowPlaceHolders")));
            this.textEditFirmname.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditFirmname.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditFirmname.Properties.NullValuePrompt = resources.GetString("textEditFirmname.Properties.NullValuePrompt");
            this.textEditFirmname.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditFirmname.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // textEditFirstName
            // 
            resources.ApplyResources(this.textEditFirstName, "textEditFirstName");
            this.textEditFirstName.Name = "textEditFirstName";
            this.textEditFirstName.Properties.AccessibleDescription = resources.GetString("textEditFirstName.Properties.AccessibleDescription");
            this.textEditFirstName.Properties.AccessibleName = resources.GetString("textEditFirstName.Properties.AccessibleName");
            this.textEditFirstName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditFirstName.Properties.AutoHeight")));
            this.textEditFirstName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditFirstName.Properties.Mask.AutoComplete")));
            this.textEditFirstName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditFirstName.Properties.Mask.BeepOnError")));
            this.textEditFirstName.Properties.Mask.EditMask = resources.GetString("textEditFirstName.Properties.Mask.EditMask");
            this.textEditFirstName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditFirstName.Properties.Mask.IgnoreMaskBlank")));
            this.textEditFirstName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFirstName.Properties.Mask.MaskType")));
            this.textEditFirstName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditFirstName.Properties.Mask.PlaceHolder")));
            this.textEditFirstName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditFirstName.Properties.Mask.SaveLiteral")));
            this.textEditFirstName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditFirstName.Properties.Mask.ShowPlaceHolders")));
            this.textEditFirstName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditFirstName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditFirstName.Properties.NullValuePrompt = resources.GetString("textEditFirstName.Properties.NullValuePrompt");
            this.textEditFirstName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditFirstName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlFirstName
            // 
            resources.ApplyResources(this.labelControlFirstName, "labelControlFirstName");
            this.labelControlFirstName.Name = "labelControlFirstName";
            // 
            // textEditUserEmail
            // 
            resources.ApplyResources(this.textEditUserEmail, "textEditUserEmail");
            this.textEditUserEmail.Name = "textEditUserEmail";
            this.textEditUserEmail.Properties.AccessibleDescription = resources.GetString("textEditUserEmail.Properties.AccessibleDescription");
            this.textEditUserEmail.Properties.AccessibleName = resources.GetString("textEditUserEmail.Properties.AccessibleName");
            this.textEditUserEmail.Properties.AutoHeight = ((bool)(resources.GetObject("textEditUserEmail.Properties.AutoHeight")));
            this.textEditUserEmail.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditUserEmail.Properties.Mask.AutoComplete")));
            this.textEditUserEmail.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditUserEmail.Properties.Mask.BeepOnError")));
            this.textEditUserEmail.Properties.Mask.EditMask = resources.GetString("textEditUserEmail.Properties.Mask.EditMask");
            this.textEditUserEmail.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditUserEmail.Properties.Mask.IgnoreMaskBlank")));
            this.textEditUserEmail.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditUserEmail.Properties.Mask.MaskType")));
            this.textEditUserEmail.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditUserEmail.Properties.Mask.PlaceHolder")));
            this.textEditUserEmail.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditUserEmail.Properties.Mask.SaveLiteral")));
            this.textEditUserEmail.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditUserEmail.Properties.Mask.ShowPlaceHolders")));
            this.textEditUserEmail.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditUserEmail.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditUserEmail.Properties.NullValuePrompt = resources.GetString("textEditUserEmail.Properties.NullValuePrompt");
            this.textEditUserEmail.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditUserEmail.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlUserEmail
            // 
            resources.ApplyResources(this.labelControlUserEmail, "labelControlUserEmail");
            this.labelControlUserEmail.Name = "labelControlUserEmail";
            // 
            // textEditUserEmailValidate
            // 
            resources.ApplyResources(this.textEditUserEmailValidate, "textEditUserEmailValidate");
            this.textEditUserEmailValidate.Name = "textEditUserEmailValidate";
            this.textEditUserEmailValidate.Properties.AccessibleDescription = resources.GetString("textEditUserEmailValidate.Properties.AccessibleDescription");
            this.textEditUserEmailValidate.Properties.AccessibleName = resources.GetString("textEditUserEmailValidate.Properties.AccessibleName");
            this.textEditUserEmailValidate.Properties.AutoHeight = ((bool)(resources.GetObject("textEditUserEmailValidate.Properties.AutoHeight")));
            this.textEditUserEmailValidate.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditUserEmailValidate.Properties.Mask.AutoComplete")));
            this.textEditUserEmailValidate.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditUserEmailValidate.Properties.Mask.BeepOnError")));
            this.textEditUserEmailValidate.Properties.Mask.EditMask = resources.GetString("textEditUserEmailValidate.Properties.Mask.EditMask");
            this.textEditUserEmailValidate.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditUserEmailValidate.Properties.Mask.IgnoreMaskBlank")));
            this.textEditUserEmailValidate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditUserEmailValidate.Properties.Mask.MaskType")));
            this.textEditUserEmailValidate.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditUserEmailValidate.Properties.Mask.PlaceHolder")));
            this.textEditUserEmailValidate.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditUserEmailValidate.Properties.Mask.SaveLiteral")));
            this.textEditUserEmailValidate.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditUserEmailValidate.Properties.Mask.ShowPlaceHolders")));
            this.textEditUserEmailValidate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditUserEmailValidate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditUserEmailValidate.Properties.NullValuePrompt = resources.GetString("textEditUserEmailValidate.Properties.NullValuePrompt");
            this.textEditUserEmailValidate.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditUserEmailValidate.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlUserEmailValidate
            // 
            resources.ApplyResources(this.labelControlUserEmailValidate, "labelControlUserEmailValidate");
            this.labelControlUserEmailValidate.Name = "labelControlUserEmailValidate";
            // 
            // textEditSurName
            // 
            resources.ApplyResources(this.textEditSurName, "textEditSurName");
            this.textEditSurName.Name = "textEditSurName";
            this.textEditSurName.Properties.AccessibleDescription = resources.GetString("textEditSurName.Properties.AccessibleDescription");
            this.textEditSurName.Properties.AccessibleName = resources.GetString("textEditSurName.Properties.AccessibleName");
            this.textEditSurName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSurName.Properties.AutoHeight")));
            this.textEditSurName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditSurName.Properties.Mask.AutoComplete")));
            this.textEditSurName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditSurName.Properties.Mask.BeepOnError")));
            this.textEditSurName.Properties.Mask.EditMask = resources.GetString("textEditSurName.Properties.Mask.EditMask");
            this.textEditSurName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSurName.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSurName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSurName.Properties.Mask.MaskType")));
            this.textEditSurName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditSurName.Properties.Mask.PlaceHolder")));
            this.textEditSurName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSurName.Properties.Mask.SaveLiteral")));
            this.textEditSurName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSurName.Properties.Mask.ShowPlaceHolders")));
            this.textEditSurName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSurName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSurName.Properties.NullValuePrompt = resources.GetString("textEditSurName.Properties.NullValuePrompt");
            this.textEditSurName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditSurName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlSurName
            // 
            resources.ApplyResources(this.labelControlSurName, "labelControlSurName");
            this.labelControlSurName.Name = "labelControlSurName";
            // 
            // checkEditOK
            // 
            resources.ApplyResources(this.checkEditOK, "checkEditOK");
            this.checkEditOK.Name = "checkEditOK";
            this.checkEditOK.Properties.AccessibleDescription = resources.GetString("checkEditOK.Properties.AccessibleDescription");
            this.checkEditOK.Properties.AccessibleName = resources.GetString("checkEditOK.Properties.AccessibleName");
            this.checkEditOK.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOK.Properties.AutoHeight")));
            this.checkEditOK.Properties.Caption = resources.GetString("checkEditOK.Properties.Caption");
            this.checkEditOK.Properties.DisplayValueChecked = resources.GetString("checkEditOK.Properties.DisplayValueChecked");
            this.checkEditOK.Properties.DisplayValueGrayed = resources.GetString("checkEditOK.Properties.DisplayValueGrayed");
            this.checkEditOK.Properties.DisplayValueUnchecked = resources.GetString("checkEditOK.Properties.DisplayValueUnchecked");
            // 
            // labelControlInfo
            // 
            resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
            this.labelControlInfo.Name = "labelControlInfo";
            // 
            // textEditUserName
            // 
            resources.ApplyResources(this.textEditUserName, "textEditUserName");
            this.textEditUserName.Name = "textEditUserName";
            this.textEditUserName.Properties.AccessibleDescription = resources.GetString("textEditUserName.Properties.AccessibleDescription");
            this.textEditUserName.Properties.AccessibleName = resources.GetString("textEditUserName.Properties.AccessibleName");
            this.textEditUserName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditUserName.Properties.AutoHeight")));
            this.textEditUserName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditUserName.Properties.Mask.AutoComplete")));
            this.textEditUserName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditUserName.Properties.Mask.BeepOnError")));
            this.textEditUserName.Properties.Mask.EditMask = resources.GetString("textEditUserName.Properties.Mask.EditMask");
            this.textEditUserName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditUserName.Properties.Mask.IgnoreMaskBlank")));
            this.textEditUserName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditUserName.Properties.Mask.MaskType")));
            this.textEditUserName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditUserName.Properties.Mask.PlaceHolder")));
            this.textEditUserName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditUserName.Properties.Mask.SaveLiteral")));
            this.textEditUserName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditUserName.Properties.Mask.ShowPlaceHolders")));
            this.textEditUserName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditUserName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditUserName.Properties.NullValuePrompt = resources.GetString("textEditUserName.Properties.NullValuePrompt");
            this.textEditUserName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditUserName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlUserName
            // 
            resources.ApplyResources(this.labelControlUserName, "labelControlUserName");
            this.labelControlUserName.Name = "labelControlUserName";
            // 
            // hyperlinkLabelControlAcceptGeneralTerms
            // 
            resources.ApplyResources(this.hyperlinkLabelControlAcceptGeneralTerms, "hyperlinkLabelControlAcceptGeneralTerms");
            this.hyperlinkLabelControlAcceptGeneralTerms.Appearance.FontSizeDelta = ((int)(resources.GetObject("hyperlinkLabelControlAcceptGeneralTerms.Appearance.FontSizeDelta")));
            this.hyperlinkLabelControlAcceptGeneralTerms.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("hyperlinkLabelControlAcceptGeneralTerms.Appearance.FontStyleDelta")));
            this.hyperlinkLabelControlAcceptGeneralTerms.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hyperlinkLabelControlAcceptGeneralTerms.Appearance.GradientMode")));
            this.hyperlinkLabelControlAcceptGeneralTerms.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("hyperlinkLabelControlAcceptGeneralTerms.Appearance.Image")));
            this.hyperlinkLabelControlAcceptGeneralTerms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabelControlAcceptGeneralTerms.Name = "hyperlinkLabelControlAcceptGeneralTerms";
            this.hyperlinkLabelControlAcceptGeneralTerms.Click += new System.EventHandler(this.hyperlinkLabelControlAcceptGeneralTerms_Click);
            // 
            // UserControlData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.hyperlinkLabelControlAcceptGeneralTerms);
            this.Controls.Add(this.textEditUserName);
            this.Controls.Add(this.labelControlUserName);
            this.Controls.Add(this.labelControlInfo);
            this.Controls.Add(this.checkEditOK);
            this.Controls.Add(this.textEditSurName);
            this.Controls.Add(this.labelControlSurName);
            this.Controls.Add(this.textEditFirmname);
            this.Controls.Add(this.textEditFirstName);
            this.Controls.Add(this.labelControlFirmName);
            this.Controls.Add(this.labelControlUserEmail);
            this.Controls.Add(this.textEditUserEmailValidate);
            this.Controls.Add(this.textEditUserEmail);
            this.Controls.Add(this.labelControlFirstName);
            this.Controls.Add(this.labelControlUserEmailValidate);
            this.Name = "UserControlData";
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserEmailValidate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSurName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
