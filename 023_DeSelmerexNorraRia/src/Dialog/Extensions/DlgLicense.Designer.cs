namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    partial class DlgLicense
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonResetLicense = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonGet = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAddLicenseFile = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.textEditIdentNumber = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemIdentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemModueInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddLicenseFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequestLicense = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemResetLicense = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonWorkingTime = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemSendTotalWorkingTime = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIdentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModueInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddLicenseFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResetLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendTotalWorkingTime)).BeginInit();
            base.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonWorkingTime);
            this.layoutControl.Controls.Add(this.simpleButtonResetLicense);
            this.layoutControl.Controls.Add(this.simpleButtonGet);
            this.layoutControl.Controls.Add(this.labelControl);
            this.layoutControl.Controls.Add(this.simpleButtonAddLicenseFile);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.textEditIdentNumber);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = Root;
            this.layoutControl.Size = new System.Drawing.Size(627, 309);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonResetLicense
            // 
            this.simpleButtonResetLicense.Location = new System.Drawing.Point(467, 38);
            this.simpleButtonResetLicense.Name = "simpleButtonResetLicense";
            this.simpleButtonResetLicense.Size = new System.Drawing.Size(148, 22);
            this.simpleButtonResetLicense.StyleController = this.layoutControl;
            this.simpleButtonResetLicense.TabIndex = 9;
            this.simpleButtonResetLicense.Text = "Reset license";
            this.simpleButtonResetLicense.Click += new System.EventHandler(this.simpleButtonResetLicense_Click);
            // 
            // simpleButtonGet
            // 
            this.simpleButtonGet.Location = new System.Drawing.Point(467, 12);
            this.simpleButtonGet.Name = "simpleButtonGet";
            this.simpleButtonGet.Size = new System.Drawing.Size(148, 22);
            this.simpleButtonGet.StyleController = this.layoutControl;
            this.simpleButtonGet.TabIndex = 8;
            this.simpleButtonGet.Text = "Request a license";
            this.simpleButtonGet.Click += new System.EventHandler(this.simpleButtonGet_Click);
            // 
            // labelControl
            // 
            this.labelControl.AllowHtmlString = true;
            this.labelControl.Location = new System.Drawing.Point(12, 64);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new System.Drawing.Size(35, 13);
            this.labelControl.StyleController = this.layoutControl;
            this.labelControl.TabIndex = 7;
            this.labelControl.Text = "Module";
            // 
            // simpleButtonAddLicenseFile
            // 
            this.simpleButtonAddLicenseFile.Location = new System.Drawing.Point(315, 12);
            this.simpleButtonAddLicenseFile.Name = "simpleButtonAddLicenseFile";
            this.simpleButtonAddLicenseFile.Size = new System.Drawing.Size(148, 22);
            this.simpleButtonAddLicenseFile.StyleController = this.layoutControl;
            this.simpleButtonAddLicenseFile.TabIndex = 6;
            this.simpleButtonAddLicenseFile.Text = "Add license file";
            this.simpleButtonAddLicenseFile.Click += new System.EventHandler(this.simpleButtonAddLicenseFile_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 275);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(603, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 5;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // textEditIdentNumber
            // 
            this.textEditIdentNumber.Location = new System.Drawing.Point(114, 12);
            this.textEditIdentNumber.Name = "textEditIdentNumber";
            this.textEditIdentNumber.Properties.ReadOnly = true;
            this.textEditIdentNumber.Size = new System.Drawing.Size(197, 20);
            this.textEditIdentNumber.StyleController = this.layoutControl;
            this.textEditIdentNumber.TabIndex = 4;
            // 
            // Root
            // 
            ((DevExpress.XtraLayout.LayoutGroup)(Root)).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraLayout.LayoutGroup)(Root)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.LayoutGroup)(Root)).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIdentNumber,
            this.emptySpaceItem1,
            this.layoutControlItemOK,
            this.layoutControlItemModueInfo,
            this.layoutControlItemAddLicenseFile,
            this.layoutControlItemRequestLicense,
            this.layoutControlItemResetLicense,
            this.layoutControlItemSendTotalWorkingTime});
            ((DevExpress.XtraLayout.BaseLayoutItem)(Root)).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)(Root)).Size = new System.Drawing.Size(627, 309);
            ((DevExpress.XtraLayout.BaseLayoutItem)(Root)).TextVisible = false;
            // 
            // layoutControlItemIdentNumber
            // 
            this.layoutControlItemIdentNumber.Control = this.textEditIdentNumber;
            this.layoutControlItemIdentNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemIdentNumber.Name = "layoutControlItemIdentNumber";
            this.layoutControlItemIdentNumber.Size = new System.Drawing.Size(303, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemIdentNumber)).Text = "Identification number";
            this.layoutControlItemIdentNumber.TextSize = new System.Drawing.Size(98, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 69);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(607, 194);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemOK)).CustomizationFormText = "[OK - Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 263);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(607, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemOK)).Text = "OK";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemOK)).TextVisible = false;
            // 
            // layoutControlItemModueInfo
            // 
            this.layoutControlItemModueInfo.Control = this.labelControl;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemModueInfo)).CustomizationFormText = "[Module Info]";
            this.layoutControlItemModueInfo.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemModueInfo.Name = "layoutControlItemModueInfo";
            this.layoutControlItemModueInfo.Size = new System.Drawing.Size(607, 17);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemModueInfo)).Text = "Module";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemModueInfo)).TextVisible = false;
            // 
            // layoutControlItemAddLicenseFile
            // 
            this.layoutControlItemAddLicenseFile.Control = this.simpleButtonAddLicenseFile;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemAddLicenseFile)).CustomizationFormText = "[Add License File]";
            this.layoutControlItemAddLicenseFile.Location = new System.Drawing.Point(303, 0);
            this.layoutControlItemAddLicenseFile.Name = "layoutControlItemAddLicenseFile";
            this.layoutControlItemAddLicenseFile.Size = new System.Drawing.Size(152, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemAddLicenseFile)).Text = "Add license file";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemAddLicenseFile)).TextVisible = false;
            // 
            // layoutControlItemRequestLicense
            // 
            this.layoutControlItemRequestLicense.Control = this.simpleButtonGet;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemRequestLicense)).CustomizationFormText = "[Request A License]";
            this.layoutControlItemRequestLicense.Location = new System.Drawing.Point(455, 0);
            this.layoutControlItemRequestLicense.Name = "layoutControlItemRequestLicense";
            this.layoutControlItemRequestLicense.Size = new System.Drawing.Size(152, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemRequestLicense)).Text = "Request a license";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemRequestLicense)).TextVisible = false;
            // 
            // layoutControlItemResetLicense
            // 
            this.layoutControlItemResetLicense.Control = this.simpleButtonResetLicense;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemResetLicense)).CustomizationFormText = "[Reset License Button]";
            this.layoutControlItemResetLicense.Location = new System.Drawing.Point(455, 26);
            this.layoutControlItemResetLicense.Name = "layoutControlItemResetLicense";
            this.layoutControlItemResetLicense.Size = new System.Drawing.Size(152, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemResetLicense)).TextVisible = false;
            // 
            // simpleButtonWorkingTime
            // 
            this.simpleButtonWorkingTime.Location = new System.Drawing.Point(315, 38);
            this.simpleButtonWorkingTime.Name = "simpleButtonWorkingTime";
            this.simpleButtonWorkingTime.Size = new System.Drawing.Size(148, 22);
            this.simpleButtonWorkingTime.StyleController = this.layoutControl;
            this.simpleButtonWorkingTime.TabIndex = 10;
            this.simpleButtonWorkingTime.Text = "Send total working time";
            this.simpleButtonWorkingTime.Click += new System.EventHandler(this.simpleButtonWorkingTime_Click);
            // 
            // layoutControlItemSendTotalWorkingTime
            // 
            this.layoutControlItemSendTotalWorkingTime.Control = this.simpleButtonWorkingTime;
            this.layoutControlItemSendTotalWorkingTime.CustomizationFormText = "[Send Total Working Time]";
            this.layoutControlItemSendTotalWorkingTime.Location = new System.Drawing.Point(303, 26);
            this.layoutControlItemSendTotalWorkingTime.Name = "layoutControlItemSendTotalWorkingTime";
            this.layoutControlItemSendTotalWorkingTime.Size = new System.Drawing.Size(152, 26);
            this.layoutControlItemSendTotalWorkingTime.TextVisible = false;
            // 
            // DlgLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 309);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLicense";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activate additional modules";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIdentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModueInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddLicenseFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResetLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendTotalWorkingTime)).EndInit();
            base.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit textEditIdentNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIdentNumber;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddLicenseFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddLicenseFile;
        private DevExpress.XtraEditors.LabelControl labelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemModueInfo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRequestLicense;
        private DevExpress.XtraEditors.SimpleButton simpleButtonResetLicense;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResetLicense;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWorkingTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendTotalWorkingTime;
    }
}
