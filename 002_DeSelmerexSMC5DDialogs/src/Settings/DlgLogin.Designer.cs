namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class DlgLogin
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgLogin));
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.svgImageBoxQuestion = new DevExpress.XtraEditors.SvgImageBox();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemQuestionSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlPasIncorrect = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItemPassIncorect = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQuestionSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassIncorect)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditPassword
            // 
            this.textEditPassword.Location = new System.Drawing.Point(70, 12);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.PasswordChar = '*';
            this.textEditPassword.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.textEditPassword.Size = new System.Drawing.Size(433, 20);
            this.textEditPassword.StyleController = this.layoutControl;
            this.textEditPassword.TabIndex = 3;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlPasIncorrect);
            this.layoutControl.Controls.Add(this.svgImageBoxQuestion);
            this.layoutControl.Controls.Add(this.textEditPassword);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(548, 109);
            this.layoutControl.TabIndex = 6;
            this.layoutControl.Text = "layoutControl1";
            // 
            // svgImageBoxQuestion
            // 
            this.svgImageBoxQuestion.Location = new System.Drawing.Point(507, 12);
            this.svgImageBoxQuestion.Name = "svgImageBoxQuestion";
            this.svgImageBoxQuestion.Size = new System.Drawing.Size(29, 20);
            this.svgImageBoxQuestion.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.svgImageBoxQuestion.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBoxQuestion.SvgImage")));
            this.svgImageBoxQuestion.TabIndex = 7;
            this.svgImageBoxQuestion.Text = "svgImageBox1";
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(275, 75);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(261, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 5;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 75);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(259, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 4;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPassword,
            this.emptySpaceItem1,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemQuestionSymbol,
            this.layoutControlItemPassIncorect});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(548, 109);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemPassword
            // 
            this.layoutControlItemPassword.Control = this.textEditPassword;
            this.layoutControlItemPassword.CustomizationFormText = "[Password]";
            this.layoutControlItemPassword.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPassword.Name = "layoutControlItemPassword";
            this.layoutControlItemPassword.Size = new System.Drawing.Size(495, 24);
            this.layoutControlItemPassword.Text = "Password";
            this.layoutControlItemPassword.TextSize = new System.Drawing.Size(46, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 41);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(528, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(263, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(263, 63);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(265, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemQuestionSymbol
            // 
            this.layoutControlItemQuestionSymbol.Control = this.svgImageBoxQuestion;
            this.layoutControlItemQuestionSymbol.CustomizationFormText = "[Question Symbol]";
            this.layoutControlItemQuestionSymbol.Location = new System.Drawing.Point(495, 0);
            this.layoutControlItemQuestionSymbol.Name = "layoutControlItemQuestionSymbol";
            this.layoutControlItemQuestionSymbol.Size = new System.Drawing.Size(33, 24);
            this.layoutControlItemQuestionSymbol.Text = "Question";
            this.layoutControlItemQuestionSymbol.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemQuestionSymbol.TextVisible = false;
            // 
            // labelControlPasIncorrect
            // 
            this.labelControlPasIncorrect.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlPasIncorrect.Appearance.Options.UseForeColor = true;
            this.labelControlPasIncorrect.Location = new System.Drawing.Point(12, 36);
            this.labelControlPasIncorrect.Name = "labelControlPasIncorrect";
            this.labelControlPasIncorrect.Size = new System.Drawing.Size(93, 13);
            this.labelControlPasIncorrect.StyleController = this.layoutControl;
            this.labelControlPasIncorrect.TabIndex = 8;
            this.labelControlPasIncorrect.Text = "Password is wrong!";
            // 
            // layoutControlItemPassIncorect
            // 
            this.layoutControlItemPassIncorect.Control = this.labelControlPasIncorrect;
            this.layoutControlItemPassIncorect.CustomizationFormText = "[Password Is Wrong - Info]";
            this.layoutControlItemPassIncorect.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemPassIncorect.Name = "layoutControlItemPassIncorect";
            this.layoutControlItemPassIncorect.Size = new System.Drawing.Size(528, 17);
            this.layoutControlItemPassIncorect.Text = "Password is wrong";
            this.layoutControlItemPassIncorect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPassIncorect.TextVisible = false;
            // 
            // DlgLogin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(548, 109);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log on";
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQuestionSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassIncorect)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SvgImageBox svgImageBoxQuestion;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQuestionSymbol;
        private DevExpress.XtraEditors.LabelControl labelControlPasIncorrect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassIncorect;
    }
}
