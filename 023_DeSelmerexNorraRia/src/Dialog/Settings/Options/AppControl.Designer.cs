using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
    partial class AppControl
    {
        private IContainer components = null;

        private SimpleButton buttonSearchFile;

        private TextEdit textBoxEditorFile;

        private TextEdit textEditAppName;

        private LayoutControl layoutControl;

        private LayoutControlGroup Root;

        private CheckEdit checkEditExternAppOn;

        private LayoutControlItem layoutControlItemFile;

        private LayoutControlItem layoutControlItemSearchFile;

        private LayoutControlItem layoutControlItemAppName;

        private EmptySpaceItem emptySpaceItem1;

        private LayoutControlItem layoutControlItemExternAppOn;

        private LayoutControlGroup layoutControlGroupExternalApp;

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
            this.buttonSearchFile = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditExternAppOn = new DevExpress.XtraEditors.CheckEdit();
            this.textBoxEditorFile = new DevExpress.XtraEditors.TextEdit();
            this.textEditAppName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupExternalApp = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemExternAppOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAppName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSearchFile = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternAppOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEditorFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExternalApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternAppOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAppName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchFile)).BeginInit();
            base.SuspendLayout();
            this.buttonSearchFile.ImeMode = ImeMode.NoControl;
            this.buttonSearchFile.Location = new System.Drawing.Point(352, 89);
            this.buttonSearchFile.Name = "buttonSearchFile";
            this.buttonSearchFile.Size = new System.Drawing.Size(324, 22);
            this.buttonSearchFile.StyleController = layoutControl;
            this.buttonSearchFile.TabIndex = 2;
            this.buttonSearchFile.Text = "search file...";
            this.buttonSearchFile.Click += new System.EventHandler(this.buttonSearchFile_Click);
            this.layoutControl.Controls.Add(this.checkEditExternAppOn);
            this.layoutControl.Controls.Add(this.textBoxEditorFile);
            this.layoutControl.Controls.Add(this.textEditAppName);
            this.layoutControl.Controls.Add(this.buttonSearchFile);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = Root;
            this.layoutControl.Size = new System.Drawing.Size(700, 500);
            this.layoutControl.TabIndex = 14;
            this.layoutControl.Text = "layoutControl1";
            this.checkEditExternAppOn.Location = new System.Drawing.Point(24, 42);
            this.checkEditExternAppOn.Name = "checkEditExternAppOn";
            this.checkEditExternAppOn.Properties.Caption = "on";
            this.checkEditExternAppOn.Size = new System.Drawing.Size(652, 19);
            this.checkEditExternAppOn.StyleController = layoutControl;
            this.checkEditExternAppOn.TabIndex = 5;
            this.checkEditExternAppOn.CheckedChanged += new System.EventHandler(this.checkEditExternAppOn_CheckedChanged);
            this.textBoxEditorFile.Location = new System.Drawing.Point(76, 89);
            this.textBoxEditorFile.Name = "textBoxEditorFile";
            this.textBoxEditorFile.Properties.ShowNullValuePrompt = ShowNullValuePromptOptions.EmptyValue | ShowNullValuePromptOptions.EditorFocused;
            this.textBoxEditorFile.Size = new System.Drawing.Size(272, 20);
            this.textBoxEditorFile.StyleController = layoutControl;
            this.textBoxEditorFile.TabIndex = 0;
            this.textEditAppName.Location = new System.Drawing.Point(76, 65);
            this.textEditAppName.Name = "textEditAppName";
            this.textEditAppName.Properties.ShowNullValuePrompt = ShowNullValuePromptOptions.EmptyValue | ShowNullValuePromptOptions.EditorFocused;
            this.textEditAppName.Size = new System.Drawing.Size(600, 20);
            this.textEditAppName.StyleController = layoutControl;
            this.textEditAppName.TabIndex = 4;
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.emptySpaceItem1, this.layoutControlGroupExternalApp });
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(700, 500);
            this.Root.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 115);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(680, 365);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroupExternalApp.CustomizationFormText = "[External Application Group]";
            this.layoutControlGroupExternalApp.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItemExternAppOn, this.layoutControlItemAppName, this.layoutControlItemFile, this.layoutControlItemSearchFile });
            this.layoutControlGroupExternalApp.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupExternalApp.Name = "layoutControlGroupExternalApp";
            this.layoutControlGroupExternalApp.Size = new System.Drawing.Size(680, 115);
            this.layoutControlGroupExternalApp.Text = "Extern app";
            this.layoutControlItemExternAppOn.Control = this.checkEditExternAppOn;
            this.layoutControlItemExternAppOn.CustomizationFormText = "[Extern App On/Off]";
            this.layoutControlItemExternAppOn.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemExternAppOn.Name = "layoutControlItemExternAppOn";
            this.layoutControlItemExternAppOn.Size = new System.Drawing.Size(656, 23);
            this.layoutControlItemExternAppOn.Text = "extern app on/off";
            this.layoutControlItemExternAppOn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExternAppOn.TextVisible = false;
            this.layoutControlItemAppName.Control = this.textEditAppName;
            this.layoutControlItemAppName.CustomizationFormText = "[App Name]";
            this.layoutControlItemAppName.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemAppName.Name = "layoutControlItemAppName";
            this.layoutControlItemAppName.Size = new System.Drawing.Size(656, 24);
            this.layoutControlItemAppName.Text = "App name";
            this.layoutControlItemAppName.TextSize = new System.Drawing.Size(48, 13);
            this.layoutControlItemFile.Control = this.textBoxEditorFile;
            this.layoutControlItemFile.CustomizationFormText = "[File Path]";
            this.layoutControlItemFile.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItemFile.Name = "layoutControlItemFile";
            this.layoutControlItemFile.Size = new System.Drawing.Size(328, 26);
            this.layoutControlItemFile.Text = "File";
            this.layoutControlItemFile.TextSize = new System.Drawing.Size(48, 13);
            this.layoutControlItemSearchFile.Control = this.buttonSearchFile;
            this.layoutControlItemSearchFile.CustomizationFormText = "[Search File Button]";
            this.layoutControlItemSearchFile.Location = new System.Drawing.Point(328, 47);
            this.layoutControlItemSearchFile.Name = "layoutControlItemSearchFile";
            this.layoutControlItemSearchFile.Size = new System.Drawing.Size(328, 26);
            this.layoutControlItemSearchFile.Text = "search file";
            this.layoutControlItemSearchFile.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSearchFile.TextVisible = false;
            this.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.layoutControl);
            base.Location = new System.Drawing.Point(141, 2);
            base.Name = "AppControl";
            base.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternAppOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEditorFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAppName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExternalApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternAppOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAppName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchFile)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
