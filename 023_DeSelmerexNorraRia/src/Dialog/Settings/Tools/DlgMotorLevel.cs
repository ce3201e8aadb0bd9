/*
 * Edits spindle motor-level settings. One check box picks the DAC-INT-10V interface variant,
 * another records whether the potentiometer is disconnected, and three SpindleSpeedControl
 * instances sit on the tabs AD0, AD1 and AD2. The constructor builds the controls, hands the
 * layout to a LayoutControlAdmin, loads both check boxes from myParent.Document and then
 * initializes each spindle control. The check-box handlers write straight into the document's
 * settings objects, so OK only closes the form. The SMin/SMax properties pass through to the
 * matching spindle control.
 */
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Layout;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    public class DlgMotorLevel : XtraForm
    {
        private NorraRiaApp myParent;
        /// <summary>
        /// Obtained under the key "DlgMotorLevel" for this form's layoutControl and initialized
        /// once in the constructor.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;

        private IContainer components;
        private RepositoryItemTextEdit repositoryItemTextEditSpeed;
        private RepositoryItemComboBox repositoryItemComboBoxRelay;
        private SimpleButton simpleButtonOK;
        private CheckEdit checkEditDACINT10V02;
        private SpindleSpeedControl spindleSpeedControlAD0;
        private SpindleSpeedControl spindleSpeedControlAD1;
        private SpindleSpeedControl spindleSpeedControlAD2;
        private CheckEdit checkEditPotentiometerDisConnected;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private TabbedControlGroup tabbedControlGroupAD0;
        private LayoutControlGroup layoutControlGroupAD0;
        private LayoutControlItem layoutControlItemAD0;
        private LayoutControlGroup layoutControlGroupAD1;
        private LayoutControlItem layoutControlItemAD1;
        private LayoutControlGroup layoutControlGroupAD2;
        private LayoutControlItem layoutControlItemAD3;
        private LayoutControlItem layoutControlItemInterfaceV02;
        private LayoutControlItem layoutControlItemPotentiometerNotConnected;
        private LayoutControlItem layoutControlItemOK;

        public DlgMotorLevel(NorraRiaApp aParent)
        {
            myParent = aParent;
            InitializeComponent();
            // Must follow InitializeComponent, because layoutControl does not exist until that
            // call.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgMotorLevel");
            myLayoutControlAdmin.Init();

            // Only V02 checks the box, and any other stored value leaves it unchecked.
            if (myParent.Document.Settings.MotorLevel.DAC_INT == MotorLevelSettings.DAC_INT_10V.V02) { checkEditDACINT10V02.Checked = true; }
            else { checkEditDACINT10V02.Checked = false; }
            
            // Read from the connector's PWM settings rather than from MotorLevel, so the two check
            // boxes are stored in different objects.
            checkEditPotentiometerDisConnected.Checked = myParent.Document.Connector.SMCSettings.PWM.PotentiometerDisConnected;

            // The spindle controls are initialized only after both check boxes hold their stored
            // values.
            spindleSpeedControlAD0.Init(aParent);
            spindleSpeedControlAD1.Init(aParent);
            spindleSpeedControlAD2.Init(aParent);

            return;
        }
        //....................................................................................................
        public Int32 SMinAD0
        {
            // Reads and writes go directly to the AD0 control, and the dialog keeps no copy of its
            // own.
            get { return spindleSpeedControlAD0.SMin; }
            set { spindleSpeedControlAD0.SMin = value; }
        }
        //....................................................................................................
        public Int32 SMaxAD0
        {
            get { return spindleSpeedControlAD0.SMax; }
            set { spindleSpeedControlAD0.SMax = value; }
        }
        //....................................................................................................
        public Int32 SMinAD1
        {
            get { return spindleSpeedControlAD1.SMin; }
            set { spindleSpeedControlAD1.SMin = value; }
        }
        //....................................................................................................
        public Int32 SMaxAD1
        {
            get { return spindleSpeedControlAD1.SMax; }
            set { spindleSpeedControlAD1.SMax = value; }
        }
        //....................................................................................................
        public Int32 SMinAD2
        {
            get { return spindleSpeedControlAD2.SMin; }
            set { spindleSpeedControlAD2.SMin = value; }
        }
        //....................................................................................................
        public Int32 SMaxAD2
        {
            get { return spindleSpeedControlAD2.SMax; }
            set { spindleSpeedControlAD2.SMax = value; }
        }

        //....................................................................................................
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // No validation or saving happens here, because each handler has already written its
            // value into the document.
            Close();
            return;
        }
        
        //....................................................................................................
        private void comboBoxEditLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For each control, nodes are rebuilt before its list, one control at a time from AD0
            // through AD2.
            spindleSpeedControlAD0.CreateNodes();
            spindleSpeedControlAD0.CreateList();
            spindleSpeedControlAD1.CreateNodes();
            spindleSpeedControlAD1.CreateList();
            spindleSpeedControlAD2.CreateNodes();
            spindleSpeedControlAD2.CreateList();
            return;
        }
        //....................................................................................................
        private void checkEditDACINT10V02_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the new check state on, so toggling the box is the only path that changes
            // DAC_INT.
            DACINT10V_Version(checkEditDACINT10V02.Checked);
            return;
        }
        //....................................................................................................
        private void DACINT10V_Version(Boolean aDACINT10V02)
        {
            // A checked box maps to V02 and an unchecked box maps to V0, so unchecking always
            // stores V0 whatever value was loaded.
            if (aDACINT10V02 == true) { myParent.Document.Settings.MotorLevel.DAC_INT = MotorLevelSettings.DAC_INT_10V.V02; }
            else { myParent.Document.Settings.MotorLevel.DAC_INT = MotorLevelSettings.DAC_INT_10V.V0; }
            
            // Only the lists are rebuilt, not the nodes, and this happens after DAC_INT is stored
            // so that CreateList runs against the new value.
            spindleSpeedControlAD0.CreateList();
            spindleSpeedControlAD1.CreateList();
            spindleSpeedControlAD2.CreateList();
            return;
        }
        //....................................................................................................
        private void checkEditPotentiometerDisConnected_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle writes the value immediately, and closing the dialog does not revert it.
            myParent.Document.Connector.SMCSettings.PWM.PotentiometerDisConnected = checkEditPotentiometerDisConnected.Checked;
            return;
        }
        //....................................................................................................
        protected override void Dispose(bool disposing)
        {
            // Releases the container only when disposing managed resources, then lets the base
            // form dispose its own controls.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        //....................................................................................................
        private void InitializeComponent()
        {
            this.repositoryItemTextEditSpeed = new RepositoryItemTextEdit();
            this.repositoryItemComboBoxRelay = new RepositoryItemComboBox();
            this.checkEditDACINT10V02 = new CheckEdit();
            this.layoutControl = new LayoutControl();
            this.checkEditPotentiometerDisConnected = new CheckEdit();
            this.simpleButtonOK = new SimpleButton();
            this.Root = new LayoutControlGroup();
            this.tabbedControlGroupAD0 = new TabbedControlGroup();
            this.layoutControlGroupAD0 = new LayoutControlGroup();
            this.layoutControlGroupAD1 = new LayoutControlGroup();
            this.layoutControlGroupAD2 = new LayoutControlGroup();
            this.layoutControlItemInterfaceV02 = new LayoutControlItem();
            this.layoutControlItemPotentiometerNotConnected = new LayoutControlItem();
            this.layoutControlItemOK = new LayoutControlItem();
            this.spindleSpeedControlAD0 = new SpindleSpeedControl();
            this.spindleSpeedControlAD2 = new SpindleSpeedControl();
            this.spindleSpeedControlAD1 = new SpindleSpeedControl();
            this.layoutControlItemAD0 = new LayoutControlItem();
            this.layoutControlItemAD1 = new LayoutControlItem();
            this.layoutControlItemAD3 = new LayoutControlItem();
            ((ISupportInitialize)(this.repositoryItemTextEditSpeed)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemComboBoxRelay)).BeginInit();
            ((ISupportInitialize)(this.checkEditDACINT10V02.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)(this.checkEditPotentiometerDisConnected.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.tabbedControlGroupAD0)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroupAD0)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroupAD1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroupAD2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemInterfaceV02)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemPotentiometerNotConnected)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemAD0)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemAD1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemAD3)).BeginInit();
            this.SuspendLayout();
            //
            // repositoryItemTextEditSpeed
            //
            this.repositoryItemTextEditSpeed.AutoHeight = false;
            this.repositoryItemTextEditSpeed.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEditSpeed.Name = "repositoryItemTextEditSpeed";
            //
            // repositoryItemComboBoxRelay
            //
            this.repositoryItemComboBoxRelay.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemComboBoxRelay.Items.AddRange(new object[] { "-", "14", "15", "16", "17" });
            this.repositoryItemComboBoxRelay.Name = "repositoryItemComboBoxRelay";
            this.repositoryItemComboBoxRelay.TextEditStyle = TextEditStyles.HideTextEditor;
            //
            // checkEditDACINT10V02
            //
            this.checkEditDACINT10V02.Location = new Point(12, 12);
            this.checkEditDACINT10V02.Name = "checkEditDACINT10V02";
            this.checkEditDACINT10V02.Properties.Caption = "Interface DAC-INT-10V v.02";
            this.checkEditDACINT10V02.Size = new Size(806, 19);
            this.checkEditDACINT10V02.StyleController = this.layoutControl;
            this.checkEditDACINT10V02.TabIndex = 19;
            this.checkEditDACINT10V02.CheckedChanged += new EventHandler(this.checkEditDACINT10V02_CheckedChanged);
            //
            // layoutControl
            //
            this.layoutControl.Controls.Add(this.checkEditDACINT10V02);
            this.layoutControl.Controls.Add(this.checkEditPotentiometerDisConnected);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.spindleSpeedControlAD0);
            this.layoutControl.Controls.Add(this.spindleSpeedControlAD2);
            this.layoutControl.Controls.Add(this.spindleSpeedControlAD1);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new Size(830, 447);
            this.layoutControl.TabIndex = 21;
            this.layoutControl.Text = "layoutControl1";
            //
            // checkEditPotentiometerDisConnected
            //
            this.checkEditPotentiometerDisConnected.Location = new Point(12, 35);
            this.checkEditPotentiometerDisConnected.Name = "checkEditPotentiometerDisConnected";
            this.checkEditPotentiometerDisConnected.Properties.Caption = "Potentiometer not connected (smc5d-m4)";
            this.checkEditPotentiometerDisConnected.Size = new Size(806, 19);
            this.checkEditPotentiometerDisConnected.StyleController = this.layoutControl;
            this.checkEditPotentiometerDisConnected.TabIndex = 20;
            this.checkEditPotentiometerDisConnected.CheckedChanged += new EventHandler(this.checkEditPotentiometerDisConnected_CheckedChanged);
            //
            // simpleButtonOK
            //
            this.simpleButtonOK.Location = new Point(12, 413);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new Size(806, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 15;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.tabbedControlGroupAD0,
                this.layoutControlItemInterfaceV02,
                this.layoutControlItemPotentiometerNotConnected,
                this.layoutControlItemOK});
            this.Root.Name = "Root";
            this.Root.Size = new Size(830, 447);
            this.Root.TextVisible = false;
            //
            // tabbedControlGroupAD0
            //
            this.tabbedControlGroupAD0.CustomizationFormText = "[AD]";
            this.tabbedControlGroupAD0.Location = new Point(0, 46);
            this.tabbedControlGroupAD0.Name = "tabbedControlGroupAD0";
            this.tabbedControlGroupAD0.SelectedTabPage = this.layoutControlGroupAD0;
            this.tabbedControlGroupAD0.Size = new Size(810, 355);
            this.tabbedControlGroupAD0.TabPages.AddRange(new BaseLayoutItem[] {
                this.layoutControlGroupAD0,
                this.layoutControlGroupAD1,
                this.layoutControlGroupAD2});
            this.tabbedControlGroupAD0.Text = "AD0";
            //
            // layoutControlGroupAD0
            //
            this.layoutControlGroupAD0.CustomizationFormText = "[AD0]";
            this.layoutControlGroupAD0.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItemAD0 });
            this.layoutControlGroupAD0.Location = new Point(0, 0);
            this.layoutControlGroupAD0.Name = "layoutControlGroupAD0";
            this.layoutControlGroupAD0.Size = new Size(786, 309);
            this.layoutControlGroupAD0.Text = "AD0";
            //
            // layoutControlGroupAD1
            //
            this.layoutControlGroupAD1.CustomizationFormText = "[AD1]";
            this.layoutControlGroupAD1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItemAD1 });
            this.layoutControlGroupAD1.Location = new Point(0, 0);
            this.layoutControlGroupAD1.Name = "layoutControlGroupAD1";
            this.layoutControlGroupAD1.Size = new Size(786, 309);
            this.layoutControlGroupAD1.Text = "AD1";
            //
            // layoutControlGroupAD2
            //
            this.layoutControlGroupAD2.CustomizationFormText = "[AD2]";
            this.layoutControlGroupAD2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItemAD3 });
            this.layoutControlGroupAD2.Location = new Point(0, 0);
            this.layoutControlGroupAD2.Name = "layoutControlGroupAD2";
            this.layoutControlGroupAD2.Size = new Size(786, 309);
            this.layoutControlGroupAD2.Text = "AD2";
            //
            // layoutControlItemInterfaceV02
            //
            this.layoutControlItemInterfaceV02.Control = this.checkEditDACINT10V02;
            this.layoutControlItemInterfaceV02.CustomizationFormText = "[Interface DAC-INT-10V v.02]";
            this.layoutControlItemInterfaceV02.Location = new Point(0, 0);
            this.layoutControlItemInterfaceV02.Name = "layoutControlItemInterfaceV02";
            this.layoutControlItemInterfaceV02.Size = new Size(810, 23);
            this.layoutControlItemInterfaceV02.Text = "Interface DAC-INT-10V v.02";
            this.layoutControlItemInterfaceV02.TextSize = new Size(0, 0);
            this.layoutControlItemInterfaceV02.TextVisible = false;
            //
            // layoutControlItemPotentiometerNotConnected
            //
            this.layoutControlItemPotentiometerNotConnected.Control = this.checkEditPotentiometerDisConnected;
            this.layoutControlItemPotentiometerNotConnected.CustomizationFormText = "[Potentiometer Not Connected (smc5-m4)]";
            this.layoutControlItemPotentiometerNotConnected.Location = new Point(0, 23);
            this.layoutControlItemPotentiometerNotConnected.Name = "layoutControlItemPotentiometerNotConnected";
            this.layoutControlItemPotentiometerNotConnected.Size = new Size(810, 23);
            this.layoutControlItemPotentiometerNotConnected.Text = "Potentiometer not connected (smc5-m4)";
            this.layoutControlItemPotentiometerNotConnected.TextSize = new Size(0, 0);
            this.layoutControlItemPotentiometerNotConnected.TextVisible = false;
            //
            // layoutControlItemOK
            //
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new Point(0, 401);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new Size(810, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            //
            // spindleSpeedControlAD0
            //
            this.spindleSpeedControlAD0.Location = new Point(24, 92);
            this.spindleSpeedControlAD0.Name = "spindleSpeedControlAD0";
            this.spindleSpeedControlAD0.Size = new Size(782, 305);
            this.spindleSpeedControlAD0.SMax = 0;
            this.spindleSpeedControlAD0.SMin = 0;
            this.spindleSpeedControlAD0.TabIndex = 0;
            //
            // spindleSpeedControlAD2
            //
            this.spindleSpeedControlAD2.Location = new Point(24, 92);
            this.spindleSpeedControlAD2.Name = "spindleSpeedControlAD2";
            this.spindleSpeedControlAD2.Size = new Size(782, 305);
            this.spindleSpeedControlAD2.SMax = 0;
            this.spindleSpeedControlAD2.SMin = 0;
            this.spindleSpeedControlAD2.TabIndex = 17;
            //
            // spindleSpeedControlAD1
            //
            this.spindleSpeedControlAD1.Location = new Point(24, 92);
            this.spindleSpeedControlAD1.Name = "spindleSpeedControlAD1";
            this.spindleSpeedControlAD1.Size = new Size(782, 305);
            this.spindleSpeedControlAD1.SMax = 0;
            this.spindleSpeedControlAD1.SMin = 0;
            this.spindleSpeedControlAD1.TabIndex = 17;
            //
            // layoutControlItemAD0
            //
            this.layoutControlItemAD0.Control = this.spindleSpeedControlAD0;
            this.layoutControlItemAD0.CustomizationFormText = "[AD0 Table]";
            this.layoutControlItemAD0.Location = new Point(0, 0);
            this.layoutControlItemAD0.Name = "layoutControlItemAD0";
            this.layoutControlItemAD0.Size = new Size(786, 309);
            this.layoutControlItemAD0.Text = "AD0";
            this.layoutControlItemAD0.TextSize = new Size(0, 0);
            this.layoutControlItemAD0.TextVisible = false;
            //
            // layoutControlItemAD1
            //
            this.layoutControlItemAD1.Control = this.spindleSpeedControlAD1;
            this.layoutControlItemAD1.CustomizationFormText = "[AD1 Table]";
            this.layoutControlItemAD1.Location = new Point(0, 0);
            this.layoutControlItemAD1.Name = "layoutControlItemAD1";
            this.layoutControlItemAD1.Size = new Size(786, 309);
            this.layoutControlItemAD1.Text = "AD1";
            this.layoutControlItemAD1.TextSize = new Size(0, 0);
            this.layoutControlItemAD1.TextVisible = false;
            //
            // layoutControlItemAD3
            //
            this.layoutControlItemAD3.Control = this.spindleSpeedControlAD2;
            this.layoutControlItemAD3.CustomizationFormText = "[AD3 Table]";
            this.layoutControlItemAD3.Location = new Point(0, 0);
            this.layoutControlItemAD3.Name = "layoutControlItemAD3";
            this.layoutControlItemAD3.Size = new Size(786, 309);
            this.layoutControlItemAD3.Text = "AD3";
            this.layoutControlItemAD3.TextSize = new Size(0, 0);
            this.layoutControlItemAD3.TextVisible = false;
            //
            // DlgMotorLevel
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(830, 447);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgMotorLevel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Definition of spindle rotation rate";
            ((ISupportInitialize)(this.repositoryItemTextEditSpeed)).EndInit();
            ((ISupportInitialize)(this.repositoryItemComboBoxRelay)).EndInit();
            ((ISupportInitialize)(this.checkEditDACINT10V02.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.checkEditPotentiometerDisConnected.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.tabbedControlGroupAD0)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroupAD0)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroupAD1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroupAD2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemInterfaceV02)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemPotentiometerNotConnected)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemAD0)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemAD1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemAD3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
