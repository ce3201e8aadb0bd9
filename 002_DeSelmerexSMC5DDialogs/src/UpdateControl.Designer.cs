using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs
{
    partial class UpdateControl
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateControl));
            this.simpleButtonFile = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlJoystickMode2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlJoystickMode4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditFile = new DevExpress.XtraEditors.TextEdit();
            this.labelControlHandwheelMode3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFertig = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHandwheelMode = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControlPercent = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSelectFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfoHandwheelActivateUpdateMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProgressbar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfoFirmwareUpdateCompleted = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoHandwheelDeactivateUpdateMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoHandwheelActivateUpdateMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoFirmwareUpdateCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPleaseActivateUpdateModeOnJoystick)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonFile
            // 
            this.simpleButtonFile.Location = new System.Drawing.Point(496, 12);
            this.simpleButtonFile.Name = "simpleButtonFile";
            this.simpleButtonFile.Size = new System.Drawing.Size(100, 22);
            this.simpleButtonFile.StyleController = this.layoutControl;
            this.simpleButtonFile.TabIndex = 0;
            this.simpleButtonFile.Text = "...";
            this.simpleButtonFile.Click += new System.EventHandler(this.simpleButtonFile_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlJoystickMode2);
            this.layoutControl.Controls.Add(this.labelControlJoystickMode4);
            this.layoutControl.Controls.Add(this.textEditFile);
            this.layoutControl.Controls.Add(this.labelControlHandwheelMode3);
            this.layoutControl.Controls.Add(this.labelControlFertig);
            this.layoutControl.Controls.Add(this.labelControlHandwheelMode);
            this.layoutControl.Controls.Add(this.progressBarControlPercent);
            this.layoutControl.Controls.Add(this.simpleButtonFile);
            this.layoutControl.Controls.Add(this.simpleButtonUpdate);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(608, 315);
            this.layoutControl.TabIndex = 40;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlJoystickMode2
            // 
            this.labelControlJoystickMode2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlJoystickMode2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlJoystickMode2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlJoystickMode2.ImageOptions.SvgImage")));
            this.labelControlJoystickMode2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlJoystickMode2.Location = new System.Drawing.Point(12, 182);
            this.labelControlJoystickMode2.Name = "labelControlJoystickMode2";
            this.labelControlJoystickMode2.Size = new System.Drawing.Size(372, 28);
            this.labelControlJoystickMode2.StyleController = this.layoutControl;
            this.labelControlJoystickMode2.TabIndex = 38;
            this.labelControlJoystickMode2.Text = "This firmware is for the joystick. Please activate update mode on joystick.";
            this.labelControlJoystickMode2.Visible = false;
            // 
            // labelControlJoystickMode4
            // 
            this.labelControlJoystickMode4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlJoystickMode4.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlJoystickMode4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlJoystickMode4.ImageOptions.SvgImage")));
            this.labelControlJoystickMode4.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlJoystickMode4.Location = new System.Drawing.Point(12, 150);
            this.labelControlJoystickMode4.Name = "labelControlJoystickMode4";
            this.labelControlJoystickMode4.Size = new System.Drawing.Size(235, 28);
            this.labelControlJoystickMode4.StyleController = this.layoutControl;
            this.labelControlJoystickMode4.TabIndex = 39;
            this.labelControlJoystickMode4.Text = "Please deactivate update mode on joystick.";
            this.labelControlJoystickMode4.Visible = false;
            // 
            // textEditFile
            // 
            this.textEditFile.Location = new System.Drawing.Point(32, 12);
            this.textEditFile.Name = "textEditFile";
            this.textEditFile.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
            this.textEditFile.Size = new System.Drawing.Size(460, 20);
            this.textEditFile.StyleController = this.layoutControl;
            this.textEditFile.TabIndex = 1;
            // 
            // labelControlHandwheelMode3
            // 
            this.labelControlHandwheelMode3.AllowHtmlString = true;
            this.labelControlHandwheelMode3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlHandwheelMode3.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlHandwheelMode3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlHandwheelMode3.ImageOptions.SvgImage")));
            this.labelControlHandwheelMode3.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlHandwheelMode3.Location = new System.Drawing.Point(12, 86);
            this.labelControlHandwheelMode3.Name = "labelControlHandwheelMode3";
            this.labelControlHandwheelMode3.Size = new System.Drawing.Size(441, 28);
            this.labelControlHandwheelMode3.StyleController = this.layoutControl;
            this.labelControlHandwheelMode3.TabIndex = 35;
            this.labelControlHandwheelMode3.Text = "This firmware is for the smc5d controler. <br>Please deactivate update mode on han" +
    "dwheel.";
            // 
            // labelControlFertig
            // 
            this.labelControlFertig.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlFertig.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlFertig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlFertig.ImageOptions.SvgImage")));
            this.labelControlFertig.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlFertig.Location = new System.Drawing.Point(12, 214);
            this.labelControlFertig.Name = "labelControlFertig";
            this.labelControlFertig.Size = new System.Drawing.Size(185, 28);
            this.labelControlFertig.StyleController = this.layoutControl;
            this.labelControlFertig.TabIndex = 5;
            this.labelControlFertig.Text = "The firmware update is complete!";
            // 
            // labelControlHandwheelMode
            // 
            this.labelControlHandwheelMode.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlHandwheelMode.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlHandwheelMode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlHandwheelMode.ImageOptions.SvgImage")));
            this.labelControlHandwheelMode.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlHandwheelMode.Location = new System.Drawing.Point(12, 118);
            this.labelControlHandwheelMode.Name = "labelControlHandwheelMode";
            this.labelControlHandwheelMode.Size = new System.Drawing.Size(482, 28);
            this.labelControlHandwheelMode.StyleController = this.layoutControl;
            this.labelControlHandwheelMode.TabIndex = 32;
            this.labelControlHandwheelMode.Text = "This firmware is for the handwheel (remote control). Please activate update mode o" +
    "n handwheel.";
            // 
            // progressBarControlPercent
            // 
            this.progressBarControlPercent.Location = new System.Drawing.Point(12, 38);
            this.progressBarControlPercent.Name = "progressBarControlPercent";
            this.progressBarControlPercent.Size = new System.Drawing.Size(584, 18);
            this.progressBarControlPercent.StyleController = this.layoutControl;
            this.progressBarControlPercent.TabIndex = 4;
            // 
            // simpleButtonUpdate
            // 
            this.simpleButtonUpdate.Location = new System.Drawing.Point(12, 60);
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            this.simpleButtonUpdate.Size = new System.Drawing.Size(584, 22);
            this.simpleButtonUpdate.StyleController = this.layoutControl;
            this.simpleButtonUpdate.TabIndex = 3;
            this.simpleButtonUpdate.Text = "Update";
            this.simpleButtonUpdate.Click += new System.EventHandler(this.simpleButtonUpdate_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFile,
            this.emptySpaceItem1,
            this.layoutControlItemSelectFile,
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode,
            this.layoutControlItemInfoHandwheelActivateUpdateMode,
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick,
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick,
            this.layoutControlItemInfoFirmwareUpdateCompleted,
            this.layoutControlItemProgressbar,
            this.layoutControlItemUpdate});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(608, 315);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemFile
            // 
            this.layoutControlItemFile.Control = this.textEditFile;
            this.layoutControlItemFile.CustomizationFormText = "[File]";
            this.layoutControlItemFile.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFile.Name = "layoutControlItemFile";
            this.layoutControlItemFile.Size = new System.Drawing.Size(484, 26);
            this.layoutControlItemFile.Text = "File";
            this.layoutControlItemFile.TextSize = new System.Drawing.Size(16, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 234);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(588, 61);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSelectFile
            // 
            this.layoutControlItemSelectFile.Control = this.simpleButtonFile;
            this.layoutControlItemSelectFile.CustomizationFormText = "[Select File Button]";
            this.layoutControlItemSelectFile.Location = new System.Drawing.Point(484, 0);
            this.layoutControlItemSelectFile.Name = "layoutControlItemSelectFile";
            this.layoutControlItemSelectFile.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItemSelectFile.Text = "Select File";
            this.layoutControlItemSelectFile.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSelectFile.TextVisible = false;
            // 
            // layoutControlItemUpdate
            // 
            this.layoutControlItemUpdate.Control = this.simpleButtonUpdate;
            this.layoutControlItemUpdate.CustomizationFormText = "[Firmware Update Button]";
            this.layoutControlItemUpdate.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemUpdate.Name = "layoutControlItemUpdate";
            this.layoutControlItemUpdate.Size = new System.Drawing.Size(588, 26);
            this.layoutControlItemUpdate.Text = "Firmware Update";
            this.layoutControlItemUpdate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUpdate.TextVisible = false;
            // 
            // layoutControlItemInfoHandwheelDeactivateUpdateMode
            // 
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode.Control = this.labelControlHandwheelMode3;
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode.CustomizationFormText = "[Infotext Deactivate Handwheel Update Mode]";
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode.Name = "layoutControlItemInfoHandwheelDeactivateUpdateMode";
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode.Size = new System.Drawing.Size(588, 32);
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode.Text = "Deactivate handwheel update mode";
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfoHandwheelDeactivateUpdateMode.TextVisible = false;
            // 
            // layoutControlItemInfoHandwheelActivateUpdateMode
            // 
            this.layoutControlItemInfoHandwheelActivateUpdateMode.Control = this.labelControlHandwheelMode;
            this.layoutControlItemInfoHandwheelActivateUpdateMode.CustomizationFormText = "[Infotext Activate Handwheel Update Mode]";
            this.layoutControlItemInfoHandwheelActivateUpdateMode.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItemInfoHandwheelActivateUpdateMode.Name = "layoutControlItemInfoHandwheelActivateUpdateMode";
            this.layoutControlItemInfoHandwheelActivateUpdateMode.Size = new System.Drawing.Size(588, 32);
            this.layoutControlItemInfoHandwheelActivateUpdateMode.Text = "Activate handwheel update mode";
            this.layoutControlItemInfoHandwheelActivateUpdateMode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfoHandwheelActivateUpdateMode.TextVisible = false;
            // 
            // layoutControlItemProgressbar
            // 
            this.layoutControlItemProgressbar.Control = this.progressBarControlPercent;
            this.layoutControlItemProgressbar.CustomizationFormText = "[Progress Bar]";
            this.layoutControlItemProgressbar.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemProgressbar.Name = "layoutControlItemProgressbar";
            this.layoutControlItemProgressbar.Size = new System.Drawing.Size(588, 22);
            this.layoutControlItemProgressbar.Text = "Progress bar";
            this.layoutControlItemProgressbar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProgressbar.TextVisible = false;
            // 
            // layoutControlItemInfoFirmwareUpdateCompleted
            // 
            this.layoutControlItemInfoFirmwareUpdateCompleted.Control = this.labelControlFertig;
            this.layoutControlItemInfoFirmwareUpdateCompleted.CustomizationFormText = "[Infotext The Firmware Update Is Complete]";
            this.layoutControlItemInfoFirmwareUpdateCompleted.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItemInfoFirmwareUpdateCompleted.Name = "layoutControlItemInfoFirmwareUpdateCompleted";
            this.layoutControlItemInfoFirmwareUpdateCompleted.Size = new System.Drawing.Size(588, 32);
            this.layoutControlItemInfoFirmwareUpdateCompleted.Text = "The firmware update is complete!";
            this.layoutControlItemInfoFirmwareUpdateCompleted.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfoFirmwareUpdateCompleted.TextVisible = false;
            // 
            // layoutControlItemPleaseDeactivateUpdateModeOnJoystick
            // 
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.Control = this.labelControlJoystickMode4;
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.CustomizationFormText = "[Infotext Please Deactivate Update Mode On Joystick]";
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.Name = "layoutControlItemPleaseDeactivateUpdateModeOnJoystick";
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.Size = new System.Drawing.Size(588, 32);
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.Text = "Please deactivate update mode on joystick";
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick.TextVisible = false;
            // 
            // layoutControlItemPleaseActivateUpdateModeOnJoystick
            // 
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick.Control = this.labelControlJoystickMode2;
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick.CustomizationFormText = "[Infotext Please Activate Update Mode On Joystick]";
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick.Name = "layoutControlItemPleaseActivateUpdateModeOnJoystick";
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick.Size = new System.Drawing.Size(588, 32);
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick.Text = "Please activate update mode on joystick.";
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPleaseActivateUpdateModeOnJoystick.TextVisible = false;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // UpdateControl
            // 
            this.Controls.Add(this.layoutControl);
            this.Name = "UpdateControl";
            this.Size = new System.Drawing.Size(608, 315);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoHandwheelDeactivateUpdateMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoHandwheelActivateUpdateMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoFirmwareUpdateCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPleaseDeactivateUpdateModeOnJoystick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPleaseActivateUpdateModeOnJoystick)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonFile;
        private DevExpress.XtraEditors.TextEdit textEditFile;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlPercent;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.LabelControl labelControlFertig;
        private DevExpress.XtraEditors.LabelControl labelControlHandwheelMode;
        private DevExpress.XtraEditors.LabelControl labelControlHandwheelMode3;
        private DevExpress.XtraEditors.LabelControl labelControlJoystickMode2;
        private DevExpress.XtraEditors.LabelControl labelControlJoystickMode4;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFile;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUpdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoHandwheelDeactivateUpdateMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoHandwheelActivateUpdateMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgressbar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoFirmwareUpdateCompleted;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPleaseDeactivateUpdateModeOnJoystick;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPleaseActivateUpdateModeOnJoystick;
    }
}
