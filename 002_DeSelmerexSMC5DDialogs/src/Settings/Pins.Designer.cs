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
    }
}
