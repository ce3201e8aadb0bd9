namespace De.Selmerex.NorraRia.Dialog.Info
{
    partial class XtraDocumentInfo
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private DevExpress.XtraEditors.TextEdit textEditAuthor;
        private DevExpress.XtraEditors.TextEdit textEditTheme;
        private DevExpress.XtraEditors.TextEdit textEditTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTheme;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAuthor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;

        /// <summary>
        /// Bereinigung der verwendeten Ressourcen.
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

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            textEditAuthor = new DevExpress.XtraEditors.TextEdit();
            textEditTheme = new DevExpress.XtraEditors.TextEdit();
            textEditTitle = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemTheme = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoEditDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditAuthor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditTheme.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditTitle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemTheme).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAuthor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(simpleButtonOK);
            layoutControl.Controls.Add(memoEditDescription);
            layoutControl.Controls.Add(textEditAuthor);
            layoutControl.Controls.Add(textEditTheme);
            layoutControl.Controls.Add(textEditTitle);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(653, 360);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButtonOK.Location = new System.Drawing.Point(12, 326);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new System.Drawing.Size(629, 22);
            simpleButtonOK.StyleController = layoutControl;
            simpleButtonOK.TabIndex = 8;
            simpleButtonOK.Text = "OK";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // memoEditDescription
            // 
            memoEditDescription.Location = new System.Drawing.Point(69, 84);
            memoEditDescription.Name = "memoEditDescription";
            memoEditDescription.Size = new System.Drawing.Size(572, 238);
            memoEditDescription.StyleController = layoutControl;
            memoEditDescription.TabIndex = 7;
            // 
            // textEditAuthor
            // 
            textEditAuthor.Location = new System.Drawing.Point(69, 60);
            textEditAuthor.Name = "textEditAuthor";
            textEditAuthor.Size = new System.Drawing.Size(572, 20);
            textEditAuthor.StyleController = layoutControl;
            textEditAuthor.TabIndex = 6;
            // 
            // textEditTheme
            // 
            textEditTheme.Location = new System.Drawing.Point(69, 36);
            textEditTheme.Name = "textEditTheme";
            textEditTheme.Size = new System.Drawing.Size(572, 20);
            textEditTheme.StyleController = layoutControl;
            textEditTheme.TabIndex = 5;
            // 
            // textEditTitle
            // 
            textEditTitle.Location = new System.Drawing.Point(69, 12);
            textEditTitle.Name = "textEditTitle";
            textEditTitle.Size = new System.Drawing.Size(572, 20);
            textEditTitle.StyleController = layoutControl;
            textEditTitle.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemTitle, layoutControlItemTheme, layoutControlItemAuthor, layoutControlItemDescription, layoutControlItemOK });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(653, 360);
            Root.TextVisible = false;
            // 
            // layoutControlItemTitle
            // 
            layoutControlItemTitle.Control = textEditTitle;
            layoutControlItemTitle.CustomizationFormText = "[Title Field]";
            layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            layoutControlItemTitle.Name = "layoutControlItemTitle";
            layoutControlItemTitle.Size = new System.Drawing.Size(633, 24);
            layoutControlItemTitle.Text = "Title";
            layoutControlItemTitle.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemTheme
            // 
            layoutControlItemTheme.Control = textEditTheme;
            layoutControlItemTheme.CustomizationFormText = "[Theme Field]";
            layoutControlItemTheme.Location = new System.Drawing.Point(0, 24);
            layoutControlItemTheme.Name = "layoutControlItemTheme";
            layoutControlItemTheme.Size = new System.Drawing.Size(633, 24);
            layoutControlItemTheme.Text = "Theme";
            layoutControlItemTheme.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemAuthor
            // 
            layoutControlItemAuthor.Control = textEditAuthor;
            layoutControlItemAuthor.CustomizationFormText = "[Author Field]";
            layoutControlItemAuthor.Location = new System.Drawing.Point(0, 48);
            layoutControlItemAuthor.Name = "layoutControlItemAuthor";
            layoutControlItemAuthor.Size = new System.Drawing.Size(633, 24);
            layoutControlItemAuthor.Text = "Author";
            layoutControlItemAuthor.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemDescription
            // 
            layoutControlItemDescription.Control = memoEditDescription;
            layoutControlItemDescription.CustomizationFormText = "[Description Field]";
            layoutControlItemDescription.Location = new System.Drawing.Point(0, 72);
            layoutControlItemDescription.Name = "layoutControlItemDescription";
            layoutControlItemDescription.Size = new System.Drawing.Size(633, 242);
            layoutControlItemDescription.Text = "Description";
            layoutControlItemDescription.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemOK
            // 
            layoutControlItemOK.Control = simpleButtonOK;
            layoutControlItemOK.CustomizationFormText = "[OK Button]";
            layoutControlItemOK.Location = new System.Drawing.Point(0, 314);
            layoutControlItemOK.Name = "layoutControlItemOK";
            layoutControlItemOK.Size = new System.Drawing.Size(633, 26);
            layoutControlItemOK.Text = "OK";
            layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemOK.TextVisible = false;
            // 
            // XtraDocumentInfo
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(653, 360);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            KeyPreview = true;
            MinimizeBox = false;
            Name = "XtraDocumentInfo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Document information";
            KeyDown += XtraDocumentInfo_KeyDown;
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoEditDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditAuthor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditTheme.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditTitle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemTheme).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAuthor).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
