/*
 * A modal dialog for entering a new password twice plus a free-text clause to indicate it. The OK
 * handler checks the entries and closes with DialogResult.OK only when both checks pass, so
 * callers should read Password and Clause only after that result. Red error rows stay hidden
 * except in layout customization until a failed check shows them. The layout is registered with a
 * shared layout helper under a fixed key.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public class DlgNewPassword : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkBoxViewPassword;
        private DevExpress.XtraEditors.TextEdit textEditClause;
        private DevExpress.XtraEditors.TextEdit textEditRepeatNewPassword;
        private DevExpress.XtraEditors.TextEdit textEditNewPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.LabelControl labelRepeatIncorrect;
        private DevExpress.XtraEditors.LabelControl labelPasswordIncorrect;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewPass;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPasswordIsIncorrect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRepeatPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRepeatPasswordIncorrect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQuote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowPass;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public DlgNewPassword(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
        {
            InitializeComponent();

            // Makes each hosted editor select its whole text on the first mouse-up.
            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.layoutControl.Controls);

            new Layout.LayoutAdminHelper().Get(this.layoutControl, this, "dlgmachineparameters-DlgNewPassword", aSMC5dSettings.LayoutSettings).Init();

            // Set after the layout helper's Init, so these visibilities replace any it applied to
            // the two error rows.
            this.layoutControlItemPasswordIsIncorrect.Visibility = LayoutVisibility.OnlyInCustomization;
            this.layoutControlItemRepeatPasswordIncorrect.Visibility = LayoutVisibility.OnlyInCustomization;
        }

        /// <summary>
        /// Raw editor text, not trimmed or otherwise checked beyond the OK handler's rules.
        /// </summary>
        public string Password
        {
            get { return this.textEditNewPassword.Text; }
        }

        /// <summary>
        /// Not validated, so it may be empty.
        /// </summary>
        public string Clause
        {
            get { return this.textEditClause.Text; }
        }

        /// <summary>
        /// Both checks always run, so both error rows can appear at once. Example: "abcd"/"abcd"
        /// shows only the length error, and "abcde"/"abcdf" shows only the repeat error.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            bool correct = true;
            // Counts characters of any kind, despite the "digits" wording in the labels.
            if (this.textEditNewPassword.Text.Length < 5)
            {
                correct = false;
                this.layoutControlItemPasswordIsIncorrect.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemPasswordIsIncorrect.Visibility = LayoutVisibility.OnlyInCustomization;
            }
            // The length test rejects two empty fields, since empty strings compare equal.
            if (!this.textEditRepeatNewPassword.Text.Equals(this.textEditNewPassword.Text) || this.textEditRepeatNewPassword.Text.Length == 0)
            {
                correct = false;
                this.layoutControlItemRepeatPasswordIncorrect.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemRepeatPasswordIncorrect.Visibility = LayoutVisibility.OnlyInCustomization;
            }
            if (correct == true)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.Abort, so callers see Abort rather than OK.
        /// </summary>
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches masking on both password editors together. '\0' shows plain text and '*' masks
        /// it.
        /// </summary>
        private void checkBoxViewPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxViewPassword.Checked)
            {
                textEditNewPassword.Properties.PasswordChar = '\0';
                textEditRepeatNewPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                textEditNewPassword.Properties.PasswordChar = '*';
                textEditRepeatNewPassword.Properties.PasswordChar = '*';
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout with all editors hosted in one layout control and its items
        /// stacked in rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelRepeatIncorrect = new DevExpress.XtraEditors.LabelControl();
            this.labelPasswordIncorrect = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxViewPassword = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.textEditClause = new DevExpress.XtraEditors.TextEdit();
            this.textEditRepeatNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNewPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPasswordIsIncorrect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRepeatPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRepeatPasswordIncorrect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemQuote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShowPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxViewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepeatNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPasswordIsIncorrect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeatPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeatPasswordIncorrect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRepeatIncorrect
            // 
            this.labelRepeatIncorrect.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelRepeatIncorrect.Appearance.Options.UseForeColor = true;
            this.labelRepeatIncorrect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRepeatIncorrect.Location = new System.Drawing.Point(12, 77);
            this.labelRepeatIncorrect.Name = "labelRepeatIncorrect";
            this.labelRepeatIncorrect.Size = new System.Drawing.Size(143, 13);
            this.labelRepeatIncorrect.StyleController = this.layoutControl;
            this.labelRepeatIncorrect.TabIndex = 16;
            this.labelRepeatIncorrect.Text = "Repeat password is incorrect!";
            this.labelRepeatIncorrect.Visible = false;
            // 
            // labelPasswordIncorrect
            // 
            this.labelPasswordIncorrect.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelPasswordIncorrect.Appearance.Options.UseForeColor = true;
            this.labelPasswordIncorrect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPasswordIncorrect.Location = new System.Drawing.Point(12, 36);
            this.labelPasswordIncorrect.Name = "labelPasswordIncorrect";
            this.labelPasswordIncorrect.Size = new System.Drawing.Size(193, 13);
            this.labelPasswordIncorrect.StyleController = this.layoutControl;
            this.labelPasswordIncorrect.TabIndex = 15;
            this.labelPasswordIncorrect.Text = "Password is incorrect (minimum 5 digits)!";
            this.labelPasswordIncorrect.Visible = false;
            // 
            // checkBoxViewPassword
            // 
            this.checkBoxViewPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxViewPassword.Location = new System.Drawing.Point(12, 118);
            this.checkBoxViewPassword.Name = "checkBoxViewPassword";
            this.checkBoxViewPassword.Properties.Caption = "Show password";
            this.checkBoxViewPassword.Size = new System.Drawing.Size(725, 20);
            this.checkBoxViewPassword.StyleController = this.layoutControl;
            this.checkBoxViewPassword.TabIndex = 14;
            this.checkBoxViewPassword.CheckedChanged += new System.EventHandler(this.checkBoxViewPassword_CheckedChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkBoxViewPassword);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.labelRepeatIncorrect);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.textEditClause);
            this.layoutControl.Controls.Add(this.labelPasswordIncorrect);
            this.layoutControl.Controls.Add(this.textEditRepeatNewPassword);
            this.layoutControl.Controls.Add(this.textEditNewPassword);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(749, 246);
            this.layoutControl.TabIndex = 6;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(376, 212);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(361, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 5;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 212);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(360, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 4;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // textEditClause
            // 
            this.textEditClause.Location = new System.Drawing.Point(312, 94);
            this.textEditClause.Name = "textEditClause";
            this.textEditClause.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditClause.Size = new System.Drawing.Size(425, 20);
            this.textEditClause.StyleController = this.layoutControl;
            this.textEditClause.TabIndex = 13;
            // 
            // textEditRepeatNewPassword
            // 
            this.textEditRepeatNewPassword.Location = new System.Drawing.Point(312, 53);
            this.textEditRepeatNewPassword.Name = "textEditRepeatNewPassword";
            this.textEditRepeatNewPassword.Properties.PasswordChar = '*';
            this.textEditRepeatNewPassword.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditRepeatNewPassword.Size = new System.Drawing.Size(425, 20);
            this.textEditRepeatNewPassword.StyleController = this.layoutControl;
            this.textEditRepeatNewPassword.TabIndex = 10;
            // 
            // textEditNewPassword
            // 
            this.textEditNewPassword.Location = new System.Drawing.Point(312, 12);
            this.textEditNewPassword.Name = "textEditNewPassword";
            this.textEditNewPassword.Properties.PasswordChar = '*';
            this.textEditNewPassword.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditNewPassword.Size = new System.Drawing.Size(425, 20);
            this.textEditNewPassword.StyleController = this.layoutControl;
            this.textEditNewPassword.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNewPass,
            this.layoutControlItemPasswordIsIncorrect,
            this.layoutControlItemRepeatPassword,
            this.layoutControlItemRepeatPasswordIncorrect,
            this.layoutControlItemQuote,
            this.layoutControlItemShowPass,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(749, 246);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemNewPass
            // 
            this.layoutControlItemNewPass.Control = this.textEditNewPassword;
            this.layoutControlItemNewPass.CustomizationFormText = "[New Password (Minimum 5 Digits)]";
            this.layoutControlItemNewPass.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNewPass.Name = "layoutControlItemNewPass";
            this.layoutControlItemNewPass.Size = new System.Drawing.Size(729, 24);
            this.layoutControlItemNewPass.Text = "New password (minimum 5 digits)";
            this.layoutControlItemNewPass.TextSize = new System.Drawing.Size(288, 13);
            // 
            // layoutControlItemPasswordIsIncorrect
            // 
            this.layoutControlItemPasswordIsIncorrect.Control = this.labelPasswordIncorrect;
            this.layoutControlItemPasswordIsIncorrect.CustomizationFormText = "[Password Is Incorrect (Minimum 5 Digits) Infotext]";
            this.layoutControlItemPasswordIsIncorrect.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemPasswordIsIncorrect.Name = "layoutControlItemPasswordIsIncorrect";
            this.layoutControlItemPasswordIsIncorrect.Size = new System.Drawing.Size(729, 17);
            this.layoutControlItemPasswordIsIncorrect.Text = "Password is incorrect (minimum 5 digits)";
            this.layoutControlItemPasswordIsIncorrect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPasswordIsIncorrect.TextVisible = false;
            // 
            // layoutControlItemRepeatPassword
            // 
            this.layoutControlItemRepeatPassword.Control = this.textEditRepeatNewPassword;
            this.layoutControlItemRepeatPassword.CustomizationFormText = "[Repeat Password]";
            this.layoutControlItemRepeatPassword.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItemRepeatPassword.Name = "layoutControlItemRepeatPassword";
            this.layoutControlItemRepeatPassword.Size = new System.Drawing.Size(729, 24);
            this.layoutControlItemRepeatPassword.Text = "Repeat password";
            this.layoutControlItemRepeatPassword.TextSize = new System.Drawing.Size(288, 13);
            // 
            // layoutControlItemRepeatPasswordIncorrect
            // 
            this.layoutControlItemRepeatPasswordIncorrect.Control = this.labelRepeatIncorrect;
            this.layoutControlItemRepeatPasswordIncorrect.CustomizationFormText = "[Repeat Password Is Incorrect Infotext]";
            this.layoutControlItemRepeatPasswordIncorrect.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItemRepeatPasswordIncorrect.Name = "layoutControlItemRepeatPasswordIncorrect";
            this.layoutControlItemRepeatPasswordIncorrect.Size = new System.Drawing.Size(729, 17);
            this.layoutControlItemRepeatPasswordIncorrect.Text = "Repeat password is incorrect";
            this.layoutControlItemRepeatPasswordIncorrect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRepeatPasswordIncorrect.TextVisible = false;
            // 
            // layoutControlItemQuote
            // 
            this.layoutControlItemQuote.Control = this.textEditClause;
            this.layoutControlItemQuote.CustomizationFormText = "[Please Quote A Word Or A Sentence To Indicate The Password]";
            this.layoutControlItemQuote.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItemQuote.Name = "layoutControlItemQuote";
            this.layoutControlItemQuote.Size = new System.Drawing.Size(729, 24);
            this.layoutControlItemQuote.Text = "Please quote a word or a sentence to indicate the password";
            this.layoutControlItemQuote.TextSize = new System.Drawing.Size(288, 13);
            // 
            // layoutControlItemShowPass
            // 
            this.layoutControlItemShowPass.Control = this.checkBoxViewPassword;
            this.layoutControlItemShowPass.CustomizationFormText = "[Show Password]";
            this.layoutControlItemShowPass.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItemShowPass.Name = "layoutControlItemShowPass";
            this.layoutControlItemShowPass.Size = new System.Drawing.Size(729, 24);
            this.layoutControlItemShowPass.Text = "Show password";
            this.layoutControlItemShowPass.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemShowPass.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(364, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(364, 200);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(365, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(729, 70);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DlgNewPassword
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(749, 246);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgNewPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set password";
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxViewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditClause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRepeatNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPasswordIsIncorrect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeatPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeatPasswordIncorrect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
