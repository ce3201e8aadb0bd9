using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Extensions
{
    partial class DlgTCPIPType
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAbort).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(simpleButtonOK);
            layoutControl.Controls.Add(simpleButtonAbort);
            layoutControl.Controls.Add(comboBoxEditType);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(513, 125);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.DialogResult = DialogResult.OK;
            simpleButtonOK.Location = new System.Drawing.Point(12, 91);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new System.Drawing.Size(242, 22);
            simpleButtonOK.StyleController = layoutControl;
            simpleButtonOK.TabIndex = 6;
            simpleButtonOK.Text = "OK";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // simpleButtonAbort
            // 
            simpleButtonAbort.DialogResult = DialogResult.Abort;
            simpleButtonAbort.Location = new System.Drawing.Point(258, 91);
            simpleButtonAbort.Name = "simpleButtonAbort";
            simpleButtonAbort.Size = new System.Drawing.Size(243, 22);
            simpleButtonAbort.StyleController = layoutControl;
            simpleButtonAbort.TabIndex = 5;
            simpleButtonAbort.Text = "Abort";
            simpleButtonAbort.Click += simpleButtonAbort_Click;
            // 
            // comboBoxEditType
            // 
            comboBoxEditType.Location = new System.Drawing.Point(40, 12);
            comboBoxEditType.Name = "comboBoxEditType";
            comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEditType.Properties.Items.AddRange(new object[] { "TCP/IP", "ModbusTCP", "Siemens S7 PLC (S7-200, S7-300, S7-400, S7-1200, S7-1500)" });
            comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditType.Size = new System.Drawing.Size(461, 20);
            comboBoxEditType.StyleController = layoutControl;
            comboBoxEditType.TabIndex = 4;
            comboBoxEditType.SelectedIndexChanged += comboBoxEditType_SelectedIndexChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemType, layoutControlItemAbort, layoutControlItemOK, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(513, 125);
            Root.TextVisible = false;
            // 
            // layoutControlItemType
            // 
            layoutControlItemType.Control = comboBoxEditType;
            layoutControlItemType.CustomizationFormText = "[Protokol Type]";
            layoutControlItemType.Location = new System.Drawing.Point(0, 0);
            layoutControlItemType.Name = "layoutControlItemType";
            layoutControlItemType.Size = new System.Drawing.Size(493, 24);
            layoutControlItemType.Text = "Type";
            layoutControlItemType.TextSize = new System.Drawing.Size(24, 13);
            // 
            // layoutControlItemAbort
            // 
            layoutControlItemAbort.Control = simpleButtonAbort;
            layoutControlItemAbort.CustomizationFormText = "[Abort]";
            layoutControlItemAbort.Location = new System.Drawing.Point(246, 79);
            layoutControlItemAbort.Name = "layoutControlItemAbort";
            layoutControlItemAbort.Size = new System.Drawing.Size(247, 26);
            layoutControlItemAbort.Text = "Abort";
            layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            layoutControlItemOK.Control = simpleButtonOK;
            layoutControlItemOK.CustomizationFormText = "[OK - Button]";
            layoutControlItemOK.Location = new System.Drawing.Point(0, 79);
            layoutControlItemOK.Name = "layoutControlItemOK";
            layoutControlItemOK.Size = new System.Drawing.Size(246, 26);
            layoutControlItemOK.Text = "OK";
            layoutControlItemOK.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(493, 55);
            // 
            // DlgTCPIPType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(513, 125);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgTCPIPType";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Choice of TCP/IP protocol";
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)comboBoxEditType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAbort).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
