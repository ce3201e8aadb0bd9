using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
namespace De.Selmerex.SMC5D.Dialogs.Settings {
    public partial class Pins {
        public System.Collections.Generic.List<De.Selmerex.SMC5D.Basics.AxisNumber> ReferenceMoveSequence {
            get {
                System.Collections.Generic.List<De.Selmerex.SMC5D.Basics.AxisNumber> axesList = new System.Collections.Generic.List<De.Selmerex.SMC5D.Basics.AxisNumber>();
                string[] axesArray = this.textEditAxesSequence.Text.Split(',');
                foreach (string buf in axesArray) {
                    switch (buf) {
                        case "X":
                            axesList.Add(De.Selmerex.SMC5D.Basics.AxisNumber.X);
                            break;
                        case "Y":
                            axesList.Add(De.Selmerex.SMC5D.Basics.AxisNumber.Y);
                            break;
                        case "Z":
                            axesList.Add(De.Selmerex.SMC5D.Basics.AxisNumber.Z);
                            break;
                        case "A":
                            axesList.Add(De.Selmerex.SMC5D.Basics.AxisNumber.A);
                            break;
                        case "B":
                            axesList.Add(De.Selmerex.SMC5D.Basics.AxisNumber.B);
                            break;
                        case "C":
                            axesList.Add(De.Selmerex.SMC5D.Basics.AxisNumber.C);
                            break;
                    }
                }
                return axesList;
            }
            set {
                for(int i = 0; i < value.Count; i++) {
                    if(this.textEditAxesSequence.Text.Length > 0) {
                        this.textEditAxesSequence.Text = this.textEditAxesSequence.Text + "," + value[i].ToString();
                    }
                    else {
                        this.textEditAxesSequence.Text = this.textEditAxesSequence.Text + value[i].ToString();
                    }
                }
            }
        }

        private void simpleButtonPlus_Click(object sender, System.EventArgs e) {
            if(this.comboBoxEditAxis.SelectedIndex != -1) {
                if(this.textEditAxesSequence.Text.Length > 0) {
                    this.textEditAxesSequence.Text = this.textEditAxesSequence.Text + "," + this.comboBoxEditAxis.Text;
                }
                else {
                    this.textEditAxesSequence.Text = this.textEditAxesSequence.Text + this.comboBoxEditAxis.Text;
                }
            }
        }

        private void simpleButtonMinus_Click(object sender, System.EventArgs e) {
            if(this.textEditAxesSequence.Text.Length > 0) {
                if(this.textEditAxesSequence.Text.Length == 1) {
                    this.textEditAxesSequence.Text = "";
                }
                else {
                    this.textEditAxesSequence.Text = this.textEditAxesSequence.Text.Substring(0, this.textEditAxesSequence.Text.Length - 2);
                }
            }
        }

        public bool ReferenceXYSimultan {
            get {
                return this.checkEditRefXY.Checked;
            }
            set {
                this.checkEditRefXY.Checked = value;
            }
        }

        public byte PinNumberX {
            get {
                return (byte)(this.comboBoxEditPinNumberX.SelectedIndex + 1);
            }
            set {
                this.comboBoxEditPinNumberX.SelectedIndex = value - 1;
            }
        }

        public byte PinNumberX2Y2 {
            get {
                return (byte)(this.comboBoxEditPinNumberX2Y2.SelectedIndex + 1);
            }
            set {
                this.comboBoxEditPinNumberX2Y2.SelectedIndex = value - 1;
            }
        }

        public byte PinNumberY {
            get {
                return (byte)(this.comboBoxEditPinNumberY.SelectedIndex + 1);
            }
            set {
                this.comboBoxEditPinNumberY.SelectedIndex = value - 1;
            }
        }

        public byte PinNumberZ {
            get {
                return (byte)(this.comboBoxEditPinNumberZ.SelectedIndex + 1);
            }
            set {
                this.comboBoxEditPinNumberZ.SelectedIndex = value - 1;
            }
        }

        public byte PinNumberA {
            get {
                return (byte)(this.comboBoxEditPinNumberA.SelectedIndex + 1);
            }
            set {
                this.comboBoxEditPinNumberA.SelectedIndex = value - 1;
            }
        }

        public byte PinNumberB {
            get {
                return (byte)(this.comboBoxEditPinNumberB.SelectedIndex + 1);
            }
            set {
                this.comboBoxEditPinNumberB.SelectedIndex = value - 1;
            }
        }

        public byte PinNumberC {
            get {
                return (byte)(this.comboBoxEditPinNumberC.SelectedIndex + 1);
            }
            set {
                this.comboBoxEditPinNumberC.SelectedIndex = value - 1;
            }
        }

        public bool X2Y2Invert {
            get {
                return this.checkEditX2Y2Inver.Checked;
            }
            set {
                this.checkEditX2Y2Inver.Checked = value;
            }
        }

        public bool MotorCurrentOn {
            get {
                if(this.comboBoxEditLimitingMotorCurrent.SelectedIndex == 0) {
                    return true;
                }
                return false;
            }
            set {
                if(value == true) {
                    this.comboBoxEditLimitingMotorCurrent.SelectedIndex = 0;
                }
                else {
                    this.comboBoxEditLimitingMotorCurrent.SelectedIndex = 1;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
            /// <summary>
        /// Creates the editors that the fields of this page declare and lays them out one below the
        /// other in the page's layout control; each handler of this class is joined to its editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxElectricInvert = new CheckEdit();
            this.checkBoxAReferenceSwitchInvert = new CheckEdit();
            this.checkBoxZReferenceSwitchInvert = new CheckEdit();
            this.checkBoxYReferenceSwitchInvert = new CheckEdit();
            this.checkBoxXReferenceSwitchInvert = new CheckEdit();
            this.checkBoxADriveDirectionInvert = new CheckEdit();
            this.checkBoxZDriveDirectionInvert = new CheckEdit();
            this.checkBoxYDriveDirectionInvert = new CheckEdit();
            this.checkBoxXDriveDirectionInvert = new CheckEdit();
            this.checkBoxAReferenceDriveDirectionInvert = new CheckEdit();
            this.checkBoxZReferenceDriveDirectionInvert = new CheckEdit();
            this.checkBoxYReferenceDriveDirectionInvert = new CheckEdit();
            this.checkBoxXReferenceDriveDirectionInvert = new CheckEdit();
            this.checkBoxScanAreaInvert = new CheckEdit();
            this.checkBoxMeasurePinInvert = new CheckEdit();
            this.checkBoxMeasureZAutomaticallyPinInvert = new CheckEdit();
            this.simpleButtonReferenceAssist = new SimpleButton();
            this.comboBoxEditMeasureZAutomaticallyPin = new ComboBoxEdit();
            this.comboBoxEditSpindlePinNumber = new ComboBoxEdit();
            this.comboBoxEditClampingDevicePinNumber = new ComboBoxEdit();
            this.comboBoxEditPumpPinNumber = new ComboBoxEdit();
            this.comboBoxEditLimitingMotorCurrent = new ComboBoxEdit();
            this.comboBoxEditMeasureToolPin = new ComboBoxEdit();
            this.comboBoxEditScanAreaPin = new ComboBoxEdit();
            this.comboBoxEditPinNumberA = new ComboBoxEdit();
            this.comboBoxEditPinNumberZ = new ComboBoxEdit();
            this.comboBoxEditPinNumberY = new ComboBoxEdit();
            this.comboBoxEditPinNumberX = new ComboBoxEdit();
            this.comboBoxEditPinNumberB = new ComboBoxEdit();
            this.checkBoxBReferenceSwitchInvert = new CheckEdit();
            this.checkEditBReferenceDriveDirectionInvert = new CheckEdit();
            this.checkEditBDriveDirectionInvert = new CheckEdit();
            this.spinEditMotorCurrentTime = new SpinEdit();
            this.checkEditOut2 = new CheckEdit();
            this.checkEditOut1 = new CheckEdit();
            this.checkEditOut3 = new CheckEdit();
            this.checkEditOut4 = new CheckEdit();
            this.comboBoxEditPinNumberX2Y2 = new ComboBoxEdit();
            this.checkEditClampingDeviceOnOff = new CheckEdit();
            this.checkEditX2Y2Inver = new CheckEdit();
            this.checkEditRefXY = new CheckEdit();
            this.xtraTabControlCon34 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMod0 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageMod1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageMod2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageMod3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageMod4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageMod5 = new DevExpress.XtraTab.XtraTabPage();
            this.outputs34Mod1 = new Outputs34();
            this.outputs34Mod2 = new Outputs34();
            this.outputs34Mod3 = new Outputs34();
            this.outputs34Mod4 = new Outputs34();
            this.outputs34Mod5 = new Outputs34();
            this.outputs34Mod0 = new Outputs34();
            this.imageCollectionOnOff = new DevExpress.Utils.ImageCollection();
            this.timer = new System.Windows.Forms.Timer();
            this.spinEditDebouncingTime = new SpinEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPins = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupCon2Outputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOutput1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCon2Output2Invert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLimitingMotorCurrentPin8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCon2Output3Invert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCon2Output4Invert = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupCon34 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditCDriveDirectionInvert = new CheckEdit();
            this.checkEditCReferenceDriveDirectionInvert = new CheckEdit();
            this.checkBoxCReferenceSwitchInvert = new CheckEdit();
            this.layoutControlGroupReferenceConnectorsCloseOpen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemReferenceConnectorXCloseOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceConnectorCCloseOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPinReferenceAssistant = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceConnectorYCloseOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceConnectorZCloseOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceConnectorACloseOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceConnectorBCloseOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDebouncingTime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDebouncingTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMoveDirection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMoveDirectionX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMoveDirectionY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMoveDirectionZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMoveDirectionA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMoveDirectionB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMoveDirectionC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupInputForReferenceMove = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInputXforReferenceMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInputYforReferenceMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInputZforReferenceMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInputAforReferenceMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInputBforReferenceMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInputCforReferenceMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxEditPinNumberC = new ComboBoxEdit();
            this.layoutControlItemInputXY2forReferenceMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemX2Y2Invert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupReferenceMoveDirection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemReferenceMoveDirectionX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceMoveDirectionY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceMoveDirectionZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceMoveDirectionA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceMoveDirectionB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceMoveDirectionC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupReferenceMoveSequence = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditAxesSequence = new TextEdit();
            this.layoutControlItemRefAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonMinus = new SimpleButton();
            this.layoutControlItemDelAxisFromRef = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonPlus = new SimpleButton();
            this.layoutControlItemAddAxisToReferenceSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxEditAxis = new ComboBoxEdit();
            this.layoutControlItemSelectAxisToRef = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceMoveXYSimultaneously = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSpindle = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSpindle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPump = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPumpOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMotorCurrent = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLimitingMotorCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMotorCurrentTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupToolLengthSensor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMeasureToolPin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMeasureToolPinInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZHeightZeroPointMeasure = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupClampingDevice = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemClampingDeviceOnOff = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClampingDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupZHeightZeroPointMeasure = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemZHeightZeroPointMeasureInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMaterialHeightSensor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMaterialHeightSensor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialHeightSensorInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCon34Invert = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.comboBoxEditMeasureZPerBlock = new ComboBoxEdit();
            this.checkBoxMeasureZAutomaticallyPerBlockPinInvert = new CheckEdit();
            this.layoutControlGroupZHeightZeroPointMeasure1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemZHeightZeroPointMeasure1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZBlockInputInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl.Root = this.Root;
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.checkBoxElectricInvert.Name = "checkBoxElectricInvert";
            this.checkBoxElectricInvert.Text = "ElectricInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxElectricInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxElectricInvert);
            itemcheckBoxElectricInvert.Name = "itemcheckBoxElectricInvert"; itemcheckBoxElectricInvert.Control = this.checkBoxElectricInvert; itemcheckBoxElectricInvert.Text = "ElectricInvert"; itemcheckBoxElectricInvert.TextVisible = false;
            itemcheckBoxElectricInvert.Location = new System.Drawing.Point(0, 0); itemcheckBoxElectricInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxElectricInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxElectricInvert);
            this.checkBoxAReferenceSwitchInvert.Name = "checkBoxAReferenceSwitchInvert";
            this.checkBoxAReferenceSwitchInvert.Text = "AReferenceSwitchInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxAReferenceSwitchInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxAReferenceSwitchInvert);
            itemcheckBoxAReferenceSwitchInvert.Name = "itemcheckBoxAReferenceSwitchInvert"; itemcheckBoxAReferenceSwitchInvert.Control = this.checkBoxAReferenceSwitchInvert; itemcheckBoxAReferenceSwitchInvert.Text = "AReferenceSwitchInvert"; itemcheckBoxAReferenceSwitchInvert.TextVisible = false;
            itemcheckBoxAReferenceSwitchInvert.Location = new System.Drawing.Point(0, 26); itemcheckBoxAReferenceSwitchInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxAReferenceSwitchInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxAReferenceSwitchInvert);
            this.checkBoxZReferenceSwitchInvert.Name = "checkBoxZReferenceSwitchInvert";
            this.checkBoxZReferenceSwitchInvert.Text = "ZReferenceSwitchInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxZReferenceSwitchInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxZReferenceSwitchInvert);
            itemcheckBoxZReferenceSwitchInvert.Name = "itemcheckBoxZReferenceSwitchInvert"; itemcheckBoxZReferenceSwitchInvert.Control = this.checkBoxZReferenceSwitchInvert; itemcheckBoxZReferenceSwitchInvert.Text = "ZReferenceSwitchInvert"; itemcheckBoxZReferenceSwitchInvert.TextVisible = false;
            itemcheckBoxZReferenceSwitchInvert.Location = new System.Drawing.Point(0, 52); itemcheckBoxZReferenceSwitchInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxZReferenceSwitchInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxZReferenceSwitchInvert);
            this.checkBoxYReferenceSwitchInvert.Name = "checkBoxYReferenceSwitchInvert";
            this.checkBoxYReferenceSwitchInvert.Text = "YReferenceSwitchInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxYReferenceSwitchInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxYReferenceSwitchInvert);
            itemcheckBoxYReferenceSwitchInvert.Name = "itemcheckBoxYReferenceSwitchInvert"; itemcheckBoxYReferenceSwitchInvert.Control = this.checkBoxYReferenceSwitchInvert; itemcheckBoxYReferenceSwitchInvert.Text = "YReferenceSwitchInvert"; itemcheckBoxYReferenceSwitchInvert.TextVisible = false;
            itemcheckBoxYReferenceSwitchInvert.Location = new System.Drawing.Point(0, 78); itemcheckBoxYReferenceSwitchInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxYReferenceSwitchInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxYReferenceSwitchInvert);
            this.checkBoxXReferenceSwitchInvert.Name = "checkBoxXReferenceSwitchInvert";
            this.checkBoxXReferenceSwitchInvert.Text = "XReferenceSwitchInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxXReferenceSwitchInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxXReferenceSwitchInvert);
            itemcheckBoxXReferenceSwitchInvert.Name = "itemcheckBoxXReferenceSwitchInvert"; itemcheckBoxXReferenceSwitchInvert.Control = this.checkBoxXReferenceSwitchInvert; itemcheckBoxXReferenceSwitchInvert.Text = "XReferenceSwitchInvert"; itemcheckBoxXReferenceSwitchInvert.TextVisible = false;
            itemcheckBoxXReferenceSwitchInvert.Location = new System.Drawing.Point(0, 104); itemcheckBoxXReferenceSwitchInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxXReferenceSwitchInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxXReferenceSwitchInvert);
            this.checkBoxADriveDirectionInvert.Name = "checkBoxADriveDirectionInvert";
            this.checkBoxADriveDirectionInvert.Text = "ADriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxADriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxADriveDirectionInvert);
            itemcheckBoxADriveDirectionInvert.Name = "itemcheckBoxADriveDirectionInvert"; itemcheckBoxADriveDirectionInvert.Control = this.checkBoxADriveDirectionInvert; itemcheckBoxADriveDirectionInvert.Text = "ADriveDirectionInvert"; itemcheckBoxADriveDirectionInvert.TextVisible = false;
            itemcheckBoxADriveDirectionInvert.Location = new System.Drawing.Point(0, 130); itemcheckBoxADriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxADriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxADriveDirectionInvert);
            this.checkBoxZDriveDirectionInvert.Name = "checkBoxZDriveDirectionInvert";
            this.checkBoxZDriveDirectionInvert.Text = "ZDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxZDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxZDriveDirectionInvert);
            itemcheckBoxZDriveDirectionInvert.Name = "itemcheckBoxZDriveDirectionInvert"; itemcheckBoxZDriveDirectionInvert.Control = this.checkBoxZDriveDirectionInvert; itemcheckBoxZDriveDirectionInvert.Text = "ZDriveDirectionInvert"; itemcheckBoxZDriveDirectionInvert.TextVisible = false;
            itemcheckBoxZDriveDirectionInvert.Location = new System.Drawing.Point(0, 156); itemcheckBoxZDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxZDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxZDriveDirectionInvert);
            this.checkBoxYDriveDirectionInvert.Name = "checkBoxYDriveDirectionInvert";
            this.checkBoxYDriveDirectionInvert.Text = "YDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxYDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxYDriveDirectionInvert);
            itemcheckBoxYDriveDirectionInvert.Name = "itemcheckBoxYDriveDirectionInvert"; itemcheckBoxYDriveDirectionInvert.Control = this.checkBoxYDriveDirectionInvert; itemcheckBoxYDriveDirectionInvert.Text = "YDriveDirectionInvert"; itemcheckBoxYDriveDirectionInvert.TextVisible = false;
            itemcheckBoxYDriveDirectionInvert.Location = new System.Drawing.Point(0, 182); itemcheckBoxYDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxYDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxYDriveDirectionInvert);
            this.checkBoxXDriveDirectionInvert.Name = "checkBoxXDriveDirectionInvert";
            this.checkBoxXDriveDirectionInvert.Text = "XDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxXDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxXDriveDirectionInvert);
            itemcheckBoxXDriveDirectionInvert.Name = "itemcheckBoxXDriveDirectionInvert"; itemcheckBoxXDriveDirectionInvert.Control = this.checkBoxXDriveDirectionInvert; itemcheckBoxXDriveDirectionInvert.Text = "XDriveDirectionInvert"; itemcheckBoxXDriveDirectionInvert.TextVisible = false;
            itemcheckBoxXDriveDirectionInvert.Location = new System.Drawing.Point(0, 208); itemcheckBoxXDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxXDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxXDriveDirectionInvert);
            this.checkBoxAReferenceDriveDirectionInvert.Name = "checkBoxAReferenceDriveDirectionInvert";
            this.checkBoxAReferenceDriveDirectionInvert.Text = "AReferenceDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxAReferenceDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxAReferenceDriveDirectionInvert);
            itemcheckBoxAReferenceDriveDirectionInvert.Name = "itemcheckBoxAReferenceDriveDirectionInvert"; itemcheckBoxAReferenceDriveDirectionInvert.Control = this.checkBoxAReferenceDriveDirectionInvert; itemcheckBoxAReferenceDriveDirectionInvert.Text = "AReferenceDriveDirectionInvert"; itemcheckBoxAReferenceDriveDirectionInvert.TextVisible = false;
            itemcheckBoxAReferenceDriveDirectionInvert.Location = new System.Drawing.Point(0, 234); itemcheckBoxAReferenceDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxAReferenceDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxAReferenceDriveDirectionInvert);
            this.checkBoxZReferenceDriveDirectionInvert.Name = "checkBoxZReferenceDriveDirectionInvert";
            this.checkBoxZReferenceDriveDirectionInvert.Text = "ZReferenceDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxZReferenceDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxZReferenceDriveDirectionInvert);
            itemcheckBoxZReferenceDriveDirectionInvert.Name = "itemcheckBoxZReferenceDriveDirectionInvert"; itemcheckBoxZReferenceDriveDirectionInvert.Control = this.checkBoxZReferenceDriveDirectionInvert; itemcheckBoxZReferenceDriveDirectionInvert.Text = "ZReferenceDriveDirectionInvert"; itemcheckBoxZReferenceDriveDirectionInvert.TextVisible = false;
            itemcheckBoxZReferenceDriveDirectionInvert.Location = new System.Drawing.Point(0, 260); itemcheckBoxZReferenceDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxZReferenceDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxZReferenceDriveDirectionInvert);
            this.checkBoxYReferenceDriveDirectionInvert.Name = "checkBoxYReferenceDriveDirectionInvert";
            this.checkBoxYReferenceDriveDirectionInvert.Text = "YReferenceDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxYReferenceDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxYReferenceDriveDirectionInvert);
            itemcheckBoxYReferenceDriveDirectionInvert.Name = "itemcheckBoxYReferenceDriveDirectionInvert"; itemcheckBoxYReferenceDriveDirectionInvert.Control = this.checkBoxYReferenceDriveDirectionInvert; itemcheckBoxYReferenceDriveDirectionInvert.Text = "YReferenceDriveDirectionInvert"; itemcheckBoxYReferenceDriveDirectionInvert.TextVisible = false;
            itemcheckBoxYReferenceDriveDirectionInvert.Location = new System.Drawing.Point(0, 286); itemcheckBoxYReferenceDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxYReferenceDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxYReferenceDriveDirectionInvert);
            this.checkBoxXReferenceDriveDirectionInvert.Name = "checkBoxXReferenceDriveDirectionInvert";
            this.checkBoxXReferenceDriveDirectionInvert.Text = "XReferenceDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxXReferenceDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxXReferenceDriveDirectionInvert);
            itemcheckBoxXReferenceDriveDirectionInvert.Name = "itemcheckBoxXReferenceDriveDirectionInvert"; itemcheckBoxXReferenceDriveDirectionInvert.Control = this.checkBoxXReferenceDriveDirectionInvert; itemcheckBoxXReferenceDriveDirectionInvert.Text = "XReferenceDriveDirectionInvert"; itemcheckBoxXReferenceDriveDirectionInvert.TextVisible = false;
            itemcheckBoxXReferenceDriveDirectionInvert.Location = new System.Drawing.Point(0, 312); itemcheckBoxXReferenceDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxXReferenceDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxXReferenceDriveDirectionInvert);
            this.checkBoxScanAreaInvert.Name = "checkBoxScanAreaInvert";
            this.checkBoxScanAreaInvert.Text = "ScanAreaInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxScanAreaInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxScanAreaInvert);
            itemcheckBoxScanAreaInvert.Name = "itemcheckBoxScanAreaInvert"; itemcheckBoxScanAreaInvert.Control = this.checkBoxScanAreaInvert; itemcheckBoxScanAreaInvert.Text = "ScanAreaInvert"; itemcheckBoxScanAreaInvert.TextVisible = false;
            itemcheckBoxScanAreaInvert.Location = new System.Drawing.Point(0, 338); itemcheckBoxScanAreaInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxScanAreaInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxScanAreaInvert);
            this.checkBoxMeasurePinInvert.Name = "checkBoxMeasurePinInvert";
            this.checkBoxMeasurePinInvert.Text = "MeasurePinInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxMeasurePinInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxMeasurePinInvert);
            itemcheckBoxMeasurePinInvert.Name = "itemcheckBoxMeasurePinInvert"; itemcheckBoxMeasurePinInvert.Control = this.checkBoxMeasurePinInvert; itemcheckBoxMeasurePinInvert.Text = "MeasurePinInvert"; itemcheckBoxMeasurePinInvert.TextVisible = false;
            itemcheckBoxMeasurePinInvert.Location = new System.Drawing.Point(0, 364); itemcheckBoxMeasurePinInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxMeasurePinInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxMeasurePinInvert);
            this.checkBoxMeasureZAutomaticallyPinInvert.Name = "checkBoxMeasureZAutomaticallyPinInvert";
            this.checkBoxMeasureZAutomaticallyPinInvert.Text = "MeasureZAutomaticallyPinInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxMeasureZAutomaticallyPinInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxMeasureZAutomaticallyPinInvert);
            itemcheckBoxMeasureZAutomaticallyPinInvert.Name = "itemcheckBoxMeasureZAutomaticallyPinInvert"; itemcheckBoxMeasureZAutomaticallyPinInvert.Control = this.checkBoxMeasureZAutomaticallyPinInvert; itemcheckBoxMeasureZAutomaticallyPinInvert.Text = "MeasureZAutomaticallyPinInvert"; itemcheckBoxMeasureZAutomaticallyPinInvert.TextVisible = false;
            itemcheckBoxMeasureZAutomaticallyPinInvert.Location = new System.Drawing.Point(0, 390); itemcheckBoxMeasureZAutomaticallyPinInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxMeasureZAutomaticallyPinInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxMeasureZAutomaticallyPinInvert);
            this.simpleButtonReferenceAssist.Name = "simpleButtonReferenceAssist";
            this.simpleButtonReferenceAssist.Text = "ReferenceAssist";
            DevExpress.XtraLayout.LayoutControlItem itemsimpleButtonReferenceAssist = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.simpleButtonReferenceAssist);
            itemsimpleButtonReferenceAssist.Name = "itemsimpleButtonReferenceAssist"; itemsimpleButtonReferenceAssist.Control = this.simpleButtonReferenceAssist; itemsimpleButtonReferenceAssist.Text = "ReferenceAssist"; itemsimpleButtonReferenceAssist.TextVisible = false;
            itemsimpleButtonReferenceAssist.Location = new System.Drawing.Point(0, 416); itemsimpleButtonReferenceAssist.Size = new System.Drawing.Size(600, 26); itemsimpleButtonReferenceAssist.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemsimpleButtonReferenceAssist);
            this.comboBoxEditMeasureZAutomaticallyPin.Name = "comboBoxEditMeasureZAutomaticallyPin";
            this.comboBoxEditMeasureZAutomaticallyPin.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditMeasureZAutomaticallyPin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditMeasureZAutomaticallyPin);
            itemcomboBoxEditMeasureZAutomaticallyPin.Name = "itemcomboBoxEditMeasureZAutomaticallyPin"; itemcomboBoxEditMeasureZAutomaticallyPin.Control = this.comboBoxEditMeasureZAutomaticallyPin; itemcomboBoxEditMeasureZAutomaticallyPin.Text = "MeasureZAutomaticallyPin"; itemcomboBoxEditMeasureZAutomaticallyPin.TextVisible = true;
            itemcomboBoxEditMeasureZAutomaticallyPin.Location = new System.Drawing.Point(0, 442); itemcomboBoxEditMeasureZAutomaticallyPin.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditMeasureZAutomaticallyPin.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditMeasureZAutomaticallyPin);
            this.comboBoxEditSpindlePinNumber.Name = "comboBoxEditSpindlePinNumber";
            this.comboBoxEditSpindlePinNumber.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditSpindlePinNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditSpindlePinNumber);
            itemcomboBoxEditSpindlePinNumber.Name = "itemcomboBoxEditSpindlePinNumber"; itemcomboBoxEditSpindlePinNumber.Control = this.comboBoxEditSpindlePinNumber; itemcomboBoxEditSpindlePinNumber.Text = "SpindlePinNumber"; itemcomboBoxEditSpindlePinNumber.TextVisible = true;
            itemcomboBoxEditSpindlePinNumber.Location = new System.Drawing.Point(0, 468); itemcomboBoxEditSpindlePinNumber.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditSpindlePinNumber.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditSpindlePinNumber);
            this.comboBoxEditClampingDevicePinNumber.Name = "comboBoxEditClampingDevicePinNumber";
            this.comboBoxEditClampingDevicePinNumber.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditClampingDevicePinNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditClampingDevicePinNumber);
            itemcomboBoxEditClampingDevicePinNumber.Name = "itemcomboBoxEditClampingDevicePinNumber"; itemcomboBoxEditClampingDevicePinNumber.Control = this.comboBoxEditClampingDevicePinNumber; itemcomboBoxEditClampingDevicePinNumber.Text = "ClampingDevicePinNumber"; itemcomboBoxEditClampingDevicePinNumber.TextVisible = true;
            itemcomboBoxEditClampingDevicePinNumber.Location = new System.Drawing.Point(0, 494); itemcomboBoxEditClampingDevicePinNumber.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditClampingDevicePinNumber.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditClampingDevicePinNumber);
            this.comboBoxEditPumpPinNumber.Name = "comboBoxEditPumpPinNumber";
            this.comboBoxEditPumpPinNumber.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditPumpPinNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditPumpPinNumber);
            itemcomboBoxEditPumpPinNumber.Name = "itemcomboBoxEditPumpPinNumber"; itemcomboBoxEditPumpPinNumber.Control = this.comboBoxEditPumpPinNumber; itemcomboBoxEditPumpPinNumber.Text = "PumpPinNumber"; itemcomboBoxEditPumpPinNumber.TextVisible = true;
            itemcomboBoxEditPumpPinNumber.Location = new System.Drawing.Point(0, 520); itemcomboBoxEditPumpPinNumber.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditPumpPinNumber.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditPumpPinNumber);
            this.comboBoxEditLimitingMotorCurrent.Name = "comboBoxEditLimitingMotorCurrent";
            this.comboBoxEditLimitingMotorCurrent.Properties.Items.AddRange(new object[] { "On", "Off" });
            this.layoutControl.Controls.Add(this.comboBoxEditLimitingMotorCurrent);
            this.layoutControlItemLimitingMotorCurrent.Name = "layoutControlItemLimitingMotorCurrent"; this.layoutControlItemLimitingMotorCurrent.Control = this.comboBoxEditLimitingMotorCurrent; this.layoutControlItemLimitingMotorCurrent.Text = "LimitingMotorCurrent"; this.layoutControlItemLimitingMotorCurrent.TextVisible = true;
            this.layoutControlItemLimitingMotorCurrent.Location = new System.Drawing.Point(0, 546); this.layoutControlItemLimitingMotorCurrent.Size = new System.Drawing.Size(600, 26); this.layoutControlItemLimitingMotorCurrent.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(this.layoutControlItemLimitingMotorCurrent);
            this.comboBoxEditMeasureToolPin.Name = "comboBoxEditMeasureToolPin";
            this.comboBoxEditMeasureToolPin.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            this.layoutControl.Controls.Add(this.comboBoxEditMeasureToolPin);
            this.layoutControlItemMeasureToolPin.Name = "layoutControlItemMeasureToolPin"; this.layoutControlItemMeasureToolPin.Control = this.comboBoxEditMeasureToolPin; this.layoutControlItemMeasureToolPin.Text = "MeasureToolPin"; this.layoutControlItemMeasureToolPin.TextVisible = true;
            this.layoutControlItemMeasureToolPin.Location = new System.Drawing.Point(0, 572); this.layoutControlItemMeasureToolPin.Size = new System.Drawing.Size(600, 26); this.layoutControlItemMeasureToolPin.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(this.layoutControlItemMeasureToolPin);
            this.comboBoxEditScanAreaPin.Name = "comboBoxEditScanAreaPin";
            this.comboBoxEditScanAreaPin.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditScanAreaPin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditScanAreaPin);
            itemcomboBoxEditScanAreaPin.Name = "itemcomboBoxEditScanAreaPin"; itemcomboBoxEditScanAreaPin.Control = this.comboBoxEditScanAreaPin; itemcomboBoxEditScanAreaPin.Text = "ScanAreaPin"; itemcomboBoxEditScanAreaPin.TextVisible = true;
            itemcomboBoxEditScanAreaPin.Location = new System.Drawing.Point(0, 598); itemcomboBoxEditScanAreaPin.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditScanAreaPin.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditScanAreaPin);
            this.comboBoxEditPinNumberA.Name = "comboBoxEditPinNumberA";
            this.comboBoxEditPinNumberA.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditPinNumberA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditPinNumberA);
            itemcomboBoxEditPinNumberA.Name = "itemcomboBoxEditPinNumberA"; itemcomboBoxEditPinNumberA.Control = this.comboBoxEditPinNumberA; itemcomboBoxEditPinNumberA.Text = "PinNumberA"; itemcomboBoxEditPinNumberA.TextVisible = true;
            itemcomboBoxEditPinNumberA.Location = new System.Drawing.Point(0, 624); itemcomboBoxEditPinNumberA.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditPinNumberA.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditPinNumberA);
            this.comboBoxEditPinNumberZ.Name = "comboBoxEditPinNumberZ";
            this.comboBoxEditPinNumberZ.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditPinNumberZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditPinNumberZ);
            itemcomboBoxEditPinNumberZ.Name = "itemcomboBoxEditPinNumberZ"; itemcomboBoxEditPinNumberZ.Control = this.comboBoxEditPinNumberZ; itemcomboBoxEditPinNumberZ.Text = "PinNumberZ"; itemcomboBoxEditPinNumberZ.TextVisible = true;
            itemcomboBoxEditPinNumberZ.Location = new System.Drawing.Point(0, 650); itemcomboBoxEditPinNumberZ.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditPinNumberZ.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditPinNumberZ);
            this.comboBoxEditPinNumberY.Name = "comboBoxEditPinNumberY";
            this.comboBoxEditPinNumberY.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditPinNumberY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditPinNumberY);
            itemcomboBoxEditPinNumberY.Name = "itemcomboBoxEditPinNumberY"; itemcomboBoxEditPinNumberY.Control = this.comboBoxEditPinNumberY; itemcomboBoxEditPinNumberY.Text = "PinNumberY"; itemcomboBoxEditPinNumberY.TextVisible = true;
            itemcomboBoxEditPinNumberY.Location = new System.Drawing.Point(0, 676); itemcomboBoxEditPinNumberY.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditPinNumberY.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditPinNumberY);
            this.comboBoxEditPinNumberX.Name = "comboBoxEditPinNumberX";
            this.comboBoxEditPinNumberX.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditPinNumberX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditPinNumberX);
            itemcomboBoxEditPinNumberX.Name = "itemcomboBoxEditPinNumberX"; itemcomboBoxEditPinNumberX.Control = this.comboBoxEditPinNumberX; itemcomboBoxEditPinNumberX.Text = "PinNumberX"; itemcomboBoxEditPinNumberX.TextVisible = true;
            itemcomboBoxEditPinNumberX.Location = new System.Drawing.Point(0, 702); itemcomboBoxEditPinNumberX.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditPinNumberX.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditPinNumberX);
            this.comboBoxEditPinNumberB.Name = "comboBoxEditPinNumberB";
            this.comboBoxEditPinNumberB.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditPinNumberB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditPinNumberB);
            itemcomboBoxEditPinNumberB.Name = "itemcomboBoxEditPinNumberB"; itemcomboBoxEditPinNumberB.Control = this.comboBoxEditPinNumberB; itemcomboBoxEditPinNumberB.Text = "PinNumberB"; itemcomboBoxEditPinNumberB.TextVisible = true;
            itemcomboBoxEditPinNumberB.Location = new System.Drawing.Point(0, 728); itemcomboBoxEditPinNumberB.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditPinNumberB.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditPinNumberB);
            this.checkBoxBReferenceSwitchInvert.Name = "checkBoxBReferenceSwitchInvert";
            this.checkBoxBReferenceSwitchInvert.Text = "BReferenceSwitchInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxBReferenceSwitchInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxBReferenceSwitchInvert);
            itemcheckBoxBReferenceSwitchInvert.Name = "itemcheckBoxBReferenceSwitchInvert"; itemcheckBoxBReferenceSwitchInvert.Control = this.checkBoxBReferenceSwitchInvert; itemcheckBoxBReferenceSwitchInvert.Text = "BReferenceSwitchInvert"; itemcheckBoxBReferenceSwitchInvert.TextVisible = false;
            itemcheckBoxBReferenceSwitchInvert.Location = new System.Drawing.Point(0, 754); itemcheckBoxBReferenceSwitchInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxBReferenceSwitchInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxBReferenceSwitchInvert);
            this.checkEditBReferenceDriveDirectionInvert.Name = "checkEditBReferenceDriveDirectionInvert";
            this.checkEditBReferenceDriveDirectionInvert.Text = "BReferenceDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditBReferenceDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditBReferenceDriveDirectionInvert);
            itemcheckEditBReferenceDriveDirectionInvert.Name = "itemcheckEditBReferenceDriveDirectionInvert"; itemcheckEditBReferenceDriveDirectionInvert.Control = this.checkEditBReferenceDriveDirectionInvert; itemcheckEditBReferenceDriveDirectionInvert.Text = "BReferenceDriveDirectionInvert"; itemcheckEditBReferenceDriveDirectionInvert.TextVisible = false;
            itemcheckEditBReferenceDriveDirectionInvert.Location = new System.Drawing.Point(0, 780); itemcheckEditBReferenceDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckEditBReferenceDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditBReferenceDriveDirectionInvert);
            this.checkEditBDriveDirectionInvert.Name = "checkEditBDriveDirectionInvert";
            this.checkEditBDriveDirectionInvert.Text = "BDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditBDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditBDriveDirectionInvert);
            itemcheckEditBDriveDirectionInvert.Name = "itemcheckEditBDriveDirectionInvert"; itemcheckEditBDriveDirectionInvert.Control = this.checkEditBDriveDirectionInvert; itemcheckEditBDriveDirectionInvert.Text = "BDriveDirectionInvert"; itemcheckEditBDriveDirectionInvert.TextVisible = false;
            itemcheckEditBDriveDirectionInvert.Location = new System.Drawing.Point(0, 806); itemcheckEditBDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckEditBDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditBDriveDirectionInvert);
            this.spinEditMotorCurrentTime.Name = "spinEditMotorCurrentTime";
            this.layoutControl.Controls.Add(this.spinEditMotorCurrentTime);
            this.layoutControlItemMotorCurrentTime.Name = "layoutControlItemMotorCurrentTime"; this.layoutControlItemMotorCurrentTime.Control = this.spinEditMotorCurrentTime; this.layoutControlItemMotorCurrentTime.Text = "MotorCurrentTime"; this.layoutControlItemMotorCurrentTime.TextVisible = true;
            this.layoutControlItemMotorCurrentTime.Location = new System.Drawing.Point(0, 832); this.layoutControlItemMotorCurrentTime.Size = new System.Drawing.Size(600, 26); this.layoutControlItemMotorCurrentTime.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(this.layoutControlItemMotorCurrentTime);
            this.checkEditOut2.Name = "checkEditOut2";
            this.checkEditOut2.Text = "Out2";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditOut2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditOut2);
            itemcheckEditOut2.Name = "itemcheckEditOut2"; itemcheckEditOut2.Control = this.checkEditOut2; itemcheckEditOut2.Text = "Out2"; itemcheckEditOut2.TextVisible = false;
            itemcheckEditOut2.Location = new System.Drawing.Point(0, 858); itemcheckEditOut2.Size = new System.Drawing.Size(600, 26); itemcheckEditOut2.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditOut2);
            this.checkEditOut1.Name = "checkEditOut1";
            this.checkEditOut1.Text = "Out1";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditOut1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditOut1);
            itemcheckEditOut1.Name = "itemcheckEditOut1"; itemcheckEditOut1.Control = this.checkEditOut1; itemcheckEditOut1.Text = "Out1"; itemcheckEditOut1.TextVisible = false;
            itemcheckEditOut1.Location = new System.Drawing.Point(0, 884); itemcheckEditOut1.Size = new System.Drawing.Size(600, 26); itemcheckEditOut1.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditOut1);
            this.checkEditOut3.Name = "checkEditOut3";
            this.checkEditOut3.Text = "Out3";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditOut3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditOut3);
            itemcheckEditOut3.Name = "itemcheckEditOut3"; itemcheckEditOut3.Control = this.checkEditOut3; itemcheckEditOut3.Text = "Out3"; itemcheckEditOut3.TextVisible = false;
            itemcheckEditOut3.Location = new System.Drawing.Point(0, 910); itemcheckEditOut3.Size = new System.Drawing.Size(600, 26); itemcheckEditOut3.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditOut3);
            this.checkEditOut4.Name = "checkEditOut4";
            this.checkEditOut4.Text = "Out4";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditOut4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditOut4);
            itemcheckEditOut4.Name = "itemcheckEditOut4"; itemcheckEditOut4.Control = this.checkEditOut4; itemcheckEditOut4.Text = "Out4"; itemcheckEditOut4.TextVisible = false;
            itemcheckEditOut4.Location = new System.Drawing.Point(0, 936); itemcheckEditOut4.Size = new System.Drawing.Size(600, 26); itemcheckEditOut4.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditOut4);
            this.comboBoxEditPinNumberX2Y2.Name = "comboBoxEditPinNumberX2Y2";
            this.comboBoxEditPinNumberX2Y2.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditPinNumberX2Y2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditPinNumberX2Y2);
            itemcomboBoxEditPinNumberX2Y2.Name = "itemcomboBoxEditPinNumberX2Y2"; itemcomboBoxEditPinNumberX2Y2.Control = this.comboBoxEditPinNumberX2Y2; itemcomboBoxEditPinNumberX2Y2.Text = "PinNumberX2Y2"; itemcomboBoxEditPinNumberX2Y2.TextVisible = true;
            itemcomboBoxEditPinNumberX2Y2.Location = new System.Drawing.Point(0, 962); itemcomboBoxEditPinNumberX2Y2.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditPinNumberX2Y2.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditPinNumberX2Y2);
            this.checkEditClampingDeviceOnOff.Name = "checkEditClampingDeviceOnOff";
            this.checkEditClampingDeviceOnOff.Text = "ClampingDeviceOnOff";
            this.layoutControl.Controls.Add(this.checkEditClampingDeviceOnOff);
            this.layoutControlItemClampingDeviceOnOff.Name = "layoutControlItemClampingDeviceOnOff"; this.layoutControlItemClampingDeviceOnOff.Control = this.checkEditClampingDeviceOnOff; this.layoutControlItemClampingDeviceOnOff.Text = "ClampingDeviceOnOff"; this.layoutControlItemClampingDeviceOnOff.TextVisible = false;
            this.layoutControlItemClampingDeviceOnOff.Location = new System.Drawing.Point(0, 988); this.layoutControlItemClampingDeviceOnOff.Size = new System.Drawing.Size(600, 26); this.layoutControlItemClampingDeviceOnOff.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(this.layoutControlItemClampingDeviceOnOff);
            this.checkEditX2Y2Inver.Name = "checkEditX2Y2Inver";
            this.checkEditX2Y2Inver.Text = "X2Y2Inver";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditX2Y2Inver = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditX2Y2Inver);
            itemcheckEditX2Y2Inver.Name = "itemcheckEditX2Y2Inver"; itemcheckEditX2Y2Inver.Control = this.checkEditX2Y2Inver; itemcheckEditX2Y2Inver.Text = "X2Y2Inver"; itemcheckEditX2Y2Inver.TextVisible = false;
            itemcheckEditX2Y2Inver.Location = new System.Drawing.Point(0, 1014); itemcheckEditX2Y2Inver.Size = new System.Drawing.Size(600, 26); itemcheckEditX2Y2Inver.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditX2Y2Inver);
            this.checkEditRefXY.Name = "checkEditRefXY";
            this.checkEditRefXY.Text = "RefXY";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditRefXY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditRefXY);
            itemcheckEditRefXY.Name = "itemcheckEditRefXY"; itemcheckEditRefXY.Control = this.checkEditRefXY; itemcheckEditRefXY.Text = "RefXY"; itemcheckEditRefXY.TextVisible = false;
            itemcheckEditRefXY.Location = new System.Drawing.Point(0, 1040); itemcheckEditRefXY.Size = new System.Drawing.Size(600, 26); itemcheckEditRefXY.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditRefXY);
            this.xtraTabControlCon34.Name = "xtraTabControlCon34";
            DevExpress.XtraLayout.LayoutControlItem itemxtraTabControlCon34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.xtraTabControlCon34);
            itemxtraTabControlCon34.Name = "itemxtraTabControlCon34"; itemxtraTabControlCon34.Control = this.xtraTabControlCon34; itemxtraTabControlCon34.Text = "xtraTabControlCon34"; itemxtraTabControlCon34.TextVisible = true;
            itemxtraTabControlCon34.Location = new System.Drawing.Point(0, 1066); itemxtraTabControlCon34.Size = new System.Drawing.Size(600, 200); itemxtraTabControlCon34.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemxtraTabControlCon34);
            this.xtraTabPageMod0.Name = "xtraTabPageMod0";
            this.xtraTabPageMod0.Text = "Mod0";
            this.xtraTabControlCon34.TabPages.Add(this.xtraTabPageMod0);
            this.xtraTabPageMod1.Name = "xtraTabPageMod1";
            this.xtraTabPageMod1.Text = "Mod1";
            this.xtraTabControlCon34.TabPages.Add(this.xtraTabPageMod1);
            this.xtraTabPageMod2.Name = "xtraTabPageMod2";
            this.xtraTabPageMod2.Text = "Mod2";
            this.xtraTabControlCon34.TabPages.Add(this.xtraTabPageMod2);
            this.xtraTabPageMod3.Name = "xtraTabPageMod3";
            this.xtraTabPageMod3.Text = "Mod3";
            this.xtraTabControlCon34.TabPages.Add(this.xtraTabPageMod3);
            this.xtraTabPageMod4.Name = "xtraTabPageMod4";
            this.xtraTabPageMod4.Text = "Mod4";
            this.xtraTabControlCon34.TabPages.Add(this.xtraTabPageMod4);
            this.xtraTabPageMod5.Name = "xtraTabPageMod5";
            this.xtraTabPageMod5.Text = "Mod5";
            this.xtraTabControlCon34.TabPages.Add(this.xtraTabPageMod5);
            this.outputs34Mod1.Name = "outputs34Mod1";
            this.outputs34Mod1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPageMod1.Controls.Add(this.outputs34Mod1);
            this.outputs34Mod2.Name = "outputs34Mod2";
            this.outputs34Mod2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPageMod2.Controls.Add(this.outputs34Mod2);
            this.outputs34Mod3.Name = "outputs34Mod3";
            this.outputs34Mod3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPageMod3.Controls.Add(this.outputs34Mod3);
            this.outputs34Mod4.Name = "outputs34Mod4";
            this.outputs34Mod4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPageMod4.Controls.Add(this.outputs34Mod4);
            this.outputs34Mod5.Name = "outputs34Mod5";
            this.outputs34Mod5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPageMod5.Controls.Add(this.outputs34Mod5);
            this.outputs34Mod0.Name = "outputs34Mod0";
            this.outputs34Mod0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPageMod0.Controls.Add(this.outputs34Mod0);
            this.spinEditDebouncingTime.Name = "spinEditDebouncingTime";
            this.layoutControl.Controls.Add(this.spinEditDebouncingTime);
            this.layoutControlItemDebouncingTime.Name = "layoutControlItemDebouncingTime"; this.layoutControlItemDebouncingTime.Control = this.spinEditDebouncingTime; this.layoutControlItemDebouncingTime.Text = "DebouncingTime"; this.layoutControlItemDebouncingTime.TextVisible = true;
            this.layoutControlItemDebouncingTime.Location = new System.Drawing.Point(0, 1266); this.layoutControlItemDebouncingTime.Size = new System.Drawing.Size(600, 26); this.layoutControlItemDebouncingTime.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(this.layoutControlItemDebouncingTime);
            this.checkEditCDriveDirectionInvert.Name = "checkEditCDriveDirectionInvert";
            this.checkEditCDriveDirectionInvert.Text = "CDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditCDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditCDriveDirectionInvert);
            itemcheckEditCDriveDirectionInvert.Name = "itemcheckEditCDriveDirectionInvert"; itemcheckEditCDriveDirectionInvert.Control = this.checkEditCDriveDirectionInvert; itemcheckEditCDriveDirectionInvert.Text = "CDriveDirectionInvert"; itemcheckEditCDriveDirectionInvert.TextVisible = false;
            itemcheckEditCDriveDirectionInvert.Location = new System.Drawing.Point(0, 1292); itemcheckEditCDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckEditCDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditCDriveDirectionInvert);
            this.checkEditCReferenceDriveDirectionInvert.Name = "checkEditCReferenceDriveDirectionInvert";
            this.checkEditCReferenceDriveDirectionInvert.Text = "CReferenceDriveDirectionInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckEditCReferenceDriveDirectionInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkEditCReferenceDriveDirectionInvert);
            itemcheckEditCReferenceDriveDirectionInvert.Name = "itemcheckEditCReferenceDriveDirectionInvert"; itemcheckEditCReferenceDriveDirectionInvert.Control = this.checkEditCReferenceDriveDirectionInvert; itemcheckEditCReferenceDriveDirectionInvert.Text = "CReferenceDriveDirectionInvert"; itemcheckEditCReferenceDriveDirectionInvert.TextVisible = false;
            itemcheckEditCReferenceDriveDirectionInvert.Location = new System.Drawing.Point(0, 1318); itemcheckEditCReferenceDriveDirectionInvert.Size = new System.Drawing.Size(600, 26); itemcheckEditCReferenceDriveDirectionInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckEditCReferenceDriveDirectionInvert);
            this.checkBoxCReferenceSwitchInvert.Name = "checkBoxCReferenceSwitchInvert";
            this.checkBoxCReferenceSwitchInvert.Text = "CReferenceSwitchInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxCReferenceSwitchInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxCReferenceSwitchInvert);
            itemcheckBoxCReferenceSwitchInvert.Name = "itemcheckBoxCReferenceSwitchInvert"; itemcheckBoxCReferenceSwitchInvert.Control = this.checkBoxCReferenceSwitchInvert; itemcheckBoxCReferenceSwitchInvert.Text = "CReferenceSwitchInvert"; itemcheckBoxCReferenceSwitchInvert.TextVisible = false;
            itemcheckBoxCReferenceSwitchInvert.Location = new System.Drawing.Point(0, 1344); itemcheckBoxCReferenceSwitchInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxCReferenceSwitchInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxCReferenceSwitchInvert);
            this.comboBoxEditPinNumberC.Name = "comboBoxEditPinNumberC";
            this.comboBoxEditPinNumberC.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditPinNumberC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditPinNumberC);
            itemcomboBoxEditPinNumberC.Name = "itemcomboBoxEditPinNumberC"; itemcomboBoxEditPinNumberC.Control = this.comboBoxEditPinNumberC; itemcomboBoxEditPinNumberC.Text = "PinNumberC"; itemcomboBoxEditPinNumberC.TextVisible = true;
            itemcomboBoxEditPinNumberC.Location = new System.Drawing.Point(0, 1370); itemcomboBoxEditPinNumberC.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditPinNumberC.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditPinNumberC);
            this.textEditAxesSequence.Name = "textEditAxesSequence";
            DevExpress.XtraLayout.LayoutControlItem itemtextEditAxesSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.textEditAxesSequence);
            itemtextEditAxesSequence.Name = "itemtextEditAxesSequence"; itemtextEditAxesSequence.Control = this.textEditAxesSequence; itemtextEditAxesSequence.Text = "AxesSequence"; itemtextEditAxesSequence.TextVisible = true;
            itemtextEditAxesSequence.Location = new System.Drawing.Point(0, 1396); itemtextEditAxesSequence.Size = new System.Drawing.Size(600, 26); itemtextEditAxesSequence.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemtextEditAxesSequence);
            this.simpleButtonMinus.Name = "simpleButtonMinus";
            this.simpleButtonMinus.Text = "Minus";
            DevExpress.XtraLayout.LayoutControlItem itemsimpleButtonMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.simpleButtonMinus);
            itemsimpleButtonMinus.Name = "itemsimpleButtonMinus"; itemsimpleButtonMinus.Control = this.simpleButtonMinus; itemsimpleButtonMinus.Text = "Minus"; itemsimpleButtonMinus.TextVisible = false;
            itemsimpleButtonMinus.Location = new System.Drawing.Point(0, 1422); itemsimpleButtonMinus.Size = new System.Drawing.Size(600, 26); itemsimpleButtonMinus.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemsimpleButtonMinus);
            this.simpleButtonPlus.Name = "simpleButtonPlus";
            this.simpleButtonPlus.Text = "Plus";
            DevExpress.XtraLayout.LayoutControlItem itemsimpleButtonPlus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.simpleButtonPlus);
            itemsimpleButtonPlus.Name = "itemsimpleButtonPlus"; itemsimpleButtonPlus.Control = this.simpleButtonPlus; itemsimpleButtonPlus.Text = "Plus"; itemsimpleButtonPlus.TextVisible = false;
            itemsimpleButtonPlus.Location = new System.Drawing.Point(0, 1448); itemsimpleButtonPlus.Size = new System.Drawing.Size(600, 26); itemsimpleButtonPlus.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemsimpleButtonPlus);
            this.comboBoxEditAxis.Name = "comboBoxEditAxis";
            this.comboBoxEditAxis.Properties.Items.AddRange(new object[] { "X", "Y", "Z", "A", "B", "C" });
            this.layoutControl.Controls.Add(this.comboBoxEditAxis);
            this.layoutControlItemRefAxis.Name = "layoutControlItemRefAxis"; this.layoutControlItemRefAxis.Control = this.comboBoxEditAxis; this.layoutControlItemRefAxis.Text = "Axis"; this.layoutControlItemRefAxis.TextVisible = true;
            this.layoutControlItemRefAxis.Location = new System.Drawing.Point(0, 1474); this.layoutControlItemRefAxis.Size = new System.Drawing.Size(600, 26); this.layoutControlItemRefAxis.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(this.layoutControlItemRefAxis);
            this.comboBoxEditMeasureZPerBlock.Name = "comboBoxEditMeasureZPerBlock";
            this.comboBoxEditMeasureZPerBlock.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
            DevExpress.XtraLayout.LayoutControlItem itemcomboBoxEditMeasureZPerBlock = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.comboBoxEditMeasureZPerBlock);
            itemcomboBoxEditMeasureZPerBlock.Name = "itemcomboBoxEditMeasureZPerBlock"; itemcomboBoxEditMeasureZPerBlock.Control = this.comboBoxEditMeasureZPerBlock; itemcomboBoxEditMeasureZPerBlock.Text = "MeasureZPerBlock"; itemcomboBoxEditMeasureZPerBlock.TextVisible = true;
            itemcomboBoxEditMeasureZPerBlock.Location = new System.Drawing.Point(0, 1500); itemcomboBoxEditMeasureZPerBlock.Size = new System.Drawing.Size(600, 26); itemcomboBoxEditMeasureZPerBlock.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcomboBoxEditMeasureZPerBlock);
            this.checkBoxMeasureZAutomaticallyPerBlockPinInvert.Name = "checkBoxMeasureZAutomaticallyPerBlockPinInvert";
            this.checkBoxMeasureZAutomaticallyPerBlockPinInvert.Text = "MeasureZAutomaticallyPerBlockPinInvert";
            DevExpress.XtraLayout.LayoutControlItem itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.Controls.Add(this.checkBoxMeasureZAutomaticallyPerBlockPinInvert);
            itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert.Name = "itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert"; itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert.Control = this.checkBoxMeasureZAutomaticallyPerBlockPinInvert; itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert.Text = "MeasureZAutomaticallyPerBlockPinInvert"; itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert.TextVisible = false;
            itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert.Location = new System.Drawing.Point(0, 1526); itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert.Size = new System.Drawing.Size(600, 26); itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert.TextSize = new System.Drawing.Size(180, 13);
            this.Root.Items.Add(itemcheckBoxMeasureZAutomaticallyPerBlockPinInvert);
            this.simpleButtonReferenceAssist.Click += this.simpleButtonReferenceAssist_Click;
            this.checkEditClampingDeviceOnOff.CheckedChanged += this.checkEditClampingDeviceOnOff_CheckedChanged;
            this.checkEditRefXY.CheckedChanged += this.checkEditRefXY_CheckedChanged;
            this.timer.Tick += this.timer_Tick;
            this.simpleButtonPlus.Click += this.simpleButtonPlus_Click;
            this.simpleButtonMinus.Click += this.simpleButtonMinus_Click;
            this.Controls.Add(this.layoutControl);
            this.Name = "Pins";
            this.Size = new System.Drawing.Size(620, 1572);
        }
}
}
