using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    partial class XtraFormProblem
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormProblem));
            this.checkEditComments = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditConfigData = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlSupport = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCreateZip = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupWhichDataMayBeSended = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDescriptionOfProblem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSetupFiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSaveAndSend = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfigData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWhichDataMayBeSended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionOfProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetupFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveAndSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditComments
            // 
            this.checkEditComments.EditValue = true;
            this.checkEditComments.Enabled = false;
            this.checkEditComments.Location = new System.Drawing.Point(24, 42);
            this.checkEditComments.Name = "checkEditComments";
            this.checkEditComments.Properties.Caption = "Description of problem";
            this.checkEditComments.Size = new System.Drawing.Size(495, 19);
            this.checkEditComments.StyleController = this.layoutControl;
            this.checkEditComments.TabIndex = 2;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.simpleButtonSave);
            this.layoutControl.Controls.Add(this.checkEditComments);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.checkEditConfigData);
            this.layoutControl.Controls.Add(this.panelControlSupport);
            this.layoutControl.Controls.Add(this.simpleButtonCreateZip);
            this.layoutControl.Controls.Add(this.memoEditDescription);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(864, 524);
            this.layoutControl.TabIndex = 30;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.ImageIndex = 2;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 386);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(840, 100);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 33;
            this.labelControlInfo.Text = "For the checking Your problem we need info about Your machine  settings, send us" +
    " by e-mail the generated ZIP-file.";
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.DialogResult = System.Windows.Forms.DialogResult.No;
            this.simpleButtonSave.Location = new System.Drawing.Point(365, 490);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(166, 22);
            this.simpleButtonSave.StyleController = this.layoutControl;
            this.simpleButtonSave.TabIndex = 29;
            this.simpleButtonSave.Text = "Save...";
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(535, 490);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(317, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 23;
            this.simpleButtonAbort.Text = "Abbort";
            // 
            // checkEditConfigData
            // 
            this.checkEditConfigData.EditValue = true;
            this.checkEditConfigData.Enabled = false;
            this.checkEditConfigData.Location = new System.Drawing.Point(24, 65);
            this.checkEditConfigData.Name = "checkEditConfigData";
            this.checkEditConfigData.Properties.Caption = "Setup files";
            this.checkEditConfigData.Size = new System.Drawing.Size(495, 19);
            this.checkEditConfigData.StyleController = this.layoutControl;
            this.checkEditConfigData.TabIndex = 0;
            // 
            // panelControlSupport
            // 
            this.panelControlSupport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSupport.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlSupport.ContentImage")));
            this.panelControlSupport.Location = new System.Drawing.Point(535, 12);
            this.panelControlSupport.Name = "panelControlSupport";
            this.panelControlSupport.Size = new System.Drawing.Size(317, 370);
            this.panelControlSupport.TabIndex = 27;
            // 
            // simpleButtonCreateZip
            // 
            this.simpleButtonCreateZip.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonCreateZip.Location = new System.Drawing.Point(12, 490);
            this.simpleButtonCreateZip.Name = "simpleButtonCreateZip";
            this.simpleButtonCreateZip.Size = new System.Drawing.Size(349, 22);
            this.simpleButtonCreateZip.StyleController = this.layoutControl;
            this.simpleButtonCreateZip.TabIndex = 21;
            this.simpleButtonCreateZip.Text = "Save && Send...";
            // 
            // memoEditDescription
            // 
            this.memoEditDescription.Location = new System.Drawing.Point(69, 100);
            this.memoEditDescription.Name = "memoEditDescription";
            this.memoEditDescription.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            this.memoEditDescription.Size = new System.Drawing.Size(462, 271);
            this.memoEditDescription.StyleController = this.layoutControl;
            this.memoEditDescription.TabIndex = 25;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupWhichDataMayBeSended,
            this.layoutControlItemDescription,
            this.layoutControlItemPicture,
            this.layoutControlItemSaveAndSend,
            this.layoutControlItemSave,
            this.layoutControlItemAbort,
            this.layoutControlItemInfotext});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(864, 524);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 363);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(523, 11);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupWhichDataMayBeSended
            // 
            this.layoutControlGroupWhichDataMayBeSended.CustomizationFormText = "[Group Which Data May Be Sended?]";
            this.layoutControlGroupWhichDataMayBeSended.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDescriptionOfProblem,
            this.layoutControlItemSetupFiles});
            this.layoutControlGroupWhichDataMayBeSended.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupWhichDataMayBeSended.Name = "layoutControlGroupWhichDataMayBeSended";
            this.layoutControlGroupWhichDataMayBeSended.Size = new System.Drawing.Size(523, 88);
            this.layoutControlGroupWhichDataMayBeSended.Text = "Which data may be sended?";
            // 
            // layoutControlItemDescriptionOfProblem
            // 
            this.layoutControlItemDescriptionOfProblem.Control = this.checkEditComments;
            this.layoutControlItemDescriptionOfProblem.CustomizationFormText = "[Send Description Of Problem On/Off]";
            this.layoutControlItemDescriptionOfProblem.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDescriptionOfProblem.Name = "layoutControlItemDescriptionOfProblem";
            this.layoutControlItemDescriptionOfProblem.Size = new System.Drawing.Size(499, 23);
            this.layoutControlItemDescriptionOfProblem.Text = "Description of problem";
            this.layoutControlItemDescriptionOfProblem.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDescriptionOfProblem.TextVisible = false;
            // 
            // layoutControlItemSetupFiles
            // 
            this.layoutControlItemSetupFiles.Control = this.checkEditConfigData;
            this.layoutControlItemSetupFiles.CustomizationFormText = "[Send Setup Files On/Off]";
            this.layoutControlItemSetupFiles.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemSetupFiles.Name = "layoutControlItemSetupFiles";
            this.layoutControlItemSetupFiles.Size = new System.Drawing.Size(499, 23);
            this.layoutControlItemSetupFiles.Text = "Setup files";
            this.layoutControlItemSetupFiles.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSetupFiles.TextVisible = false;
            // 
            // layoutControlItemDescription
            // 
            this.layoutControlItemDescription.Control = this.memoEditDescription;
            this.layoutControlItemDescription.CustomizationFormText = "[Description Textbox]";
            this.layoutControlItemDescription.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItemDescription.MinSize = new System.Drawing.Size(79, 20);
            this.layoutControlItemDescription.Name = "layoutControlItemDescription";
            this.layoutControlItemDescription.Size = new System.Drawing.Size(523, 275);
            this.layoutControlItemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemDescription.Text = "Description";
            this.layoutControlItemDescription.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.panelControlSupport;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(523, 0);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(321, 374);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemSaveAndSend
            // 
            this.layoutControlItemSaveAndSend.Control = this.simpleButtonCreateZip;
            this.layoutControlItemSaveAndSend.CustomizationFormText = "[Save and Send Button]";
            this.layoutControlItemSaveAndSend.Location = new System.Drawing.Point(0, 478);
            this.layoutControlItemSaveAndSend.Name = "layoutControlItemSaveAndSend";
            this.layoutControlItemSaveAndSend.Size = new System.Drawing.Size(353, 26);
            this.layoutControlItemSaveAndSend.Text = "Save and Send...";
            this.layoutControlItemSaveAndSend.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSaveAndSend.TextVisible = false;
            // 
            // layoutControlItemSave
            // 
            this.layoutControlItemSave.Control = this.simpleButtonSave;
            this.layoutControlItemSave.CustomizationFormText = "[Save Button]";
            this.layoutControlItemSave.Location = new System.Drawing.Point(353, 478);
            this.layoutControlItemSave.Name = "layoutControlItemSave";
            this.layoutControlItemSave.Size = new System.Drawing.Size(170, 26);
            this.layoutControlItemSave.Text = "Save";
            this.layoutControlItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSave.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(523, 478);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(321, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemInfotext
            // 
            this.layoutControlItemInfotext.Control = this.labelControlInfo;
            this.layoutControlItemInfotext.CustomizationFormText = "[Infotext]";
            this.layoutControlItemInfotext.Location = new System.Drawing.Point(0, 374);
            this.layoutControlItemInfotext.MinSize = new System.Drawing.Size(596, 40);
            this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
            this.layoutControlItemInfotext.Size = new System.Drawing.Size(844, 104);
            this.layoutControlItemInfotext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemInfotext.Text = "Infotext";
            this.layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfotext.TextVisible = false;
            // 
            // XtraFormProblem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(864, 524);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormProblem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "To set data for check";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfigData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWhichDataMayBeSended)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionOfProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetupFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveAndSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWhichDataMayBeSended;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionOfProblem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetupFiles;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCreateZip;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private DevExpress.XtraEditors.PanelControl panelControlSupport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSaveAndSend;
        private DevExpress.XtraEditors.CheckEdit checkEditComments;
        private DevExpress.XtraEditors.CheckEdit checkEditConfigData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSave;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
    }
}
