/*
 * Lets the user tick axes from X to B and, when offset names are given, pick one of them, while a
 * note panel shows the matching position. The constructor stores the settings, position, offset
 * names and owning application. It then shows and ticks only the axes enabled in the settings,
 * relabels A or B as Z2 when Z2 is on, and fills the offset combo. SetPosInfo rebuilds the panel
 * text from the ticked axes when the control is created and whenever the offset selection changes.
 * After ShowMoveDialog returns, the caller reads the X to B flags and G54G59.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    /// <summary>
    /// dialog hm move in abs or for rel coordinates
    /// </summary>
    public class DlgXYZA : XtraForm, I_DlgXYZA
    {
        private De.Selmerex.SMC5D.Settings.SMCSettings mySMCSettings;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.CheckEdit checkBoxX;
        private DevExpress.XtraEditors.CheckEdit checkBoxY;
        private DevExpress.XtraEditors.CheckEdit checkBoxZ;
        private DevExpress.XtraEditors.CheckEdit checkBoxA;
        private DevExpress.XtraEditors.CheckEdit checkBoxB;
        private De.Selmerex.Utility.CNC.Position myPosition;
        private DevExpress.XtraEditors.GroupControl groupControlAxis;
        private DevExpress.XtraEditors.PanelControl panelControlIcon;
        private DevExpress.Utils.Frames.NotePanel notePanelPositionXYZA;
        private DevExpress.XtraEditors.LabelControl labelControlG54G59;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditG54G59;
       
        /// <summary>
        /// needed for designer support
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        List<string> myG54G59List;
        NorraRiaApp myParent;
        /// <summary>
        /// Initializes a new instance of the <see cref="DlgXYZA"/> class.
        /// </summary>
        /// <param name="aSettings">The settings.</param>
        public DlgXYZA(NorraRiaApp aParent, string aText, De.Selmerex.SMC5D.Settings.SMCSettings aSettings, De.Selmerex.Utility.CNC.Position aPosition, List<string> aG54G59List)
        {
            // All fields are assigned before any Init call, because the combo's
            // SelectedIndexChanged handler calls SetPosInfo, and SetPosInfo reads myPosition and
            // mySMCSettings.
            myParent = aParent;
            mySMCSettings = aSettings;
            myPosition = aPosition;
            myG54G59List = aG54G59List;
            InitializeComponent();
            InitZ2(aSettings);
            // InitXYZAB runs before InitG54G59, so the axis boxes already hold their
            // settings-based states when the combo selection is set.
            InitXYZAB(aSettings);
            Text = aText;
            InitG54G59();
        }

        /// <summary>
        /// Inits the g54 g59.
        /// </summary>
        private void InitG54G59()
        {
            // With no offset names, the label and combo are hidden and left without items, so the
            // G54G59 property returns an empty string.
            if (myG54G59List == null || myG54G59List.Count == 0)
            {
                labelControlG54G59.Visible = false;
                comboBoxEditG54G59.Visible = false;
                return;
            }
            // Index 0 is the '-' entry meaning no offset, and the names follow, so list item i
            // sits at combo index i + 1; for example, a list G54, G55 gives the items '-', G54,
            // G55.
            comboBoxEditG54G59.Properties.Items.Add("-");
            foreach (string s in myG54G59List)
            {
                comboBoxEditG54G59.Properties.Items.Add(s);
            }
            // Starts on '-', so the panel shows myPosition until another entry is chosen.
            comboBoxEditG54G59.SelectedIndex = 0;
        }

        /// <summary>
        /// The panel is filled here, when the form is shown, so it reflects any axis flags the
        /// caller set after construction.
        /// </summary>
        protected override void OnCreateControl()
        {
            SetPosInfo(myPosition);
            base.OnCreateControl();
        }

        /// <summary>
        /// Posinfo gibt die aktuelle Postion aus
        /// </summary>
        private void SetPosInfo(De.Selmerex.Utility.CNC.Position aPosition)
        {
            // Each ticked axis adds its value rounded to three decimals, followed by three spaces;
            // for example, with X = 12.34567 and Z = -5 ticked and Text P1, the result is 'P1'
            // X: 12.346   Z: -5   (the decimal separator follows the current culture).
            string info = "";
            if (X)
            {
                info += "X: " + Math.Round(aPosition.X, 3).ToString() + "   ";
            }

            if (Y)
            {
                info += "Y: " + Math.Round(aPosition.Y, 3).ToString() + "   ";
            }

            if (Z)
            {
                info += "Z: " + Math.Round(aPosition.Z, 3).ToString() + "   ";
            }

            if (A)
            {

                // When Z2 is on and mapped to A, the A value is labelled Z2 to match the caption
                // set by InitZ2; otherwise it stays A.
                if (mySMCSettings.Z2.On)
                {
                    if (mySMCSettings.Z2.Mode == global::De.Selmerex.SMC5D.Settings.Z2Mode.Z2ToA)
                    {
                        info += "Z2: " + Math.Round(aPosition.A, 3).ToString() + "   ";
                    }
                    else
                    {
                        info += "A: " + Math.Round(aPosition.A, 3).ToString() + "   ";
                    }
                }
                else
                {
                    info += "A: " + Math.Round(aPosition.A, 3).ToString() + "   ";
                }
            }

            if (B)
            {
                // Only the Z2ToB mode labels the B value as Z2.
                if (mySMCSettings.Z2.On)
                {
                    if (mySMCSettings.Z2.Mode == global::De.Selmerex.SMC5D.Settings.Z2Mode.Z2ToB)
                    {
                        info += "Z2: " + Math.Round(aPosition.B, 3).ToString() + "   ";
                    }
                    else
                    {
                        info += "B: " + Math.Round(aPosition.B, 3).ToString() + "   ";
                    }
                }
                else
                {
                    info += "B: " + Math.Round(aPosition.B, 3).ToString() + "   ";
                }
            }

            // If no axis is ticked, the panel is not updated and keeps its previous text.
            if (info.Length > 0)
            {
                info = info.Insert(0, "'" + aPosition.Text + "'   ");
                notePanelPositionXYZA.Text = info;
            }
        }
        /// <summary>
        /// Declares the z2.
        /// </summary>
        /// <param name="aSettings">The settings.</param>
        private void InitZ2(De.Selmerex.SMC5D.Settings.SMCSettings aSettings)
        {
            // Only the caption changes, and the box still drives the A or B flag; Z2ToA relabels
            // A, and any other mode relabels B.
            if (aSettings.Z2.On)
            {
                if (aSettings.Z2.Mode == global::De.Selmerex.SMC5D.Settings.Z2Mode.Z2ToA)
                {
                    checkBoxA.Text = "Z2";
                }
                else
                {
                    checkBoxB.Text = "Z2";
                }
            }
        }
        /// <summary>
        /// Inits the xyzab.
        /// </summary>
        /// <param name="aSettings">The settings.</param>
        private void InitXYZAB(De.Selmerex.SMC5D.Settings.SMCSettings aSettings)
        {
            // Each axis box is ticked and shown exactly when that axis is on in the settings, so a
            // disabled axis reads false unless a caller sets it.
            checkBoxX.Checked = aSettings.AxisX.On;
            checkBoxX.Visible = aSettings.AxisX.On;
            checkBoxY.Checked = aSettings.AxisY.On;
            checkBoxY.Visible = aSettings.AxisY.On;
            checkBoxZ.Checked = aSettings.AxisZ.On;
            checkBoxZ.Visible = aSettings.AxisZ.On;
            checkBoxA.Checked = aSettings.AxisA.On;
            checkBoxA.Visible = aSettings.AxisA.On;
            checkBoxB.Checked = aSettings.AxisB.On;
            checkBoxB.Visible = aSettings.AxisB.On;
        }
        /// <summary>
        /// X Position
        /// </summary>
        public bool X
        {
            get { return checkBoxX.Checked; }
            set { checkBoxX.Checked = value; }
        }
        /// <summary>
        /// y Position
        /// </summary>
        public bool Y
        {
            get { return checkBoxY.Checked; }
            set { checkBoxY.Checked = value; }
        }
        /// <summary>
        /// Z Position
        /// </summary>
        public bool Z
        {
            get { return checkBoxZ.Checked; }
            set { checkBoxZ.Checked = value; }
        }
        /// <summary>
        /// check box Z
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit CheckBoxZ
        {
            // Assigning a control only replaces the field, and the Z flag then reads the new
            // control.
            get { return checkBoxZ; }
            set { checkBoxZ = value; }
        }
        /// <summary>
        /// check box A
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit CheckBoxA
        {
            get { return checkBoxA; }
            set { checkBoxA = value; }
        }
        /// <summary>
        /// check box B
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit CheckBoxB
        {
            get { return checkBoxB; }
            set { checkBoxB = value; }
        }
        /// <summary>
        /// a Position
        /// </summary>
        public bool A
        {
            get { return checkBoxA.Checked; }
            set { checkBoxA.Checked = value; }
        }
        /// <summary>
        /// b Position
        /// </summary>
        public bool B
        {
            get { return checkBoxB.Checked; }
            set { checkBoxB.Checked = value; }
        }
        public string G54G59
        {
            get 
            {
                // An empty combo or the '-' entry at index 0 gives an empty string; otherwise the
                // selected offset name is returned as it was added.
                if (comboBoxEditG54G59.Properties.Items.Count == 0 || comboBoxEditG54G59.SelectedIndex == 0)
                {
                    return "";
                }
                return (string) comboBoxEditG54G59.Properties.Items [comboBoxEditG54G59.SelectedIndex];
            }
        }

        /// <summary>
        /// Shows the hm move dialog.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <returns></returns>
        public DialogResult ShowMoveDialog(IWin32Window owner)
        {
            // Modal; it returns OK or Cancel from the pressed button, or Cancel if the window is
            // closed another way. No AcceptButton is assigned, so Enter confirms only when OK has
            // focus, while Escape maps to Abort.
            return this.ShowDialog(owner);
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgXYZA));
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxB = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxA = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZ = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxY = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxX = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlAxis = new DevExpress.XtraEditors.GroupControl();
            this.notePanelPositionXYZA = new DevExpress.Utils.Frames.NotePanel();
            this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditG54G59 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlG54G59 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxis)).BeginInit();
            this.groupControlAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditG54G59.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkBoxB
            // 
            resources.ApplyResources(this.checkBoxB, "checkBoxB");
            this.checkBoxB.Name = "checkBoxB";
            this.checkBoxB.Properties.Caption = resources.GetString("checkBoxB.Properties.Caption");
            // 
            // checkBoxA
            // 
            resources.ApplyResources(this.checkBoxA, "checkBoxA");
            this.checkBoxA.Name = "checkBoxA";
            this.checkBoxA.Properties.Caption = resources.GetString("checkBoxA.Properties.Caption");
            // 
            // checkBoxZ
            // 
            resources.ApplyResources(this.checkBoxZ, "checkBoxZ");
            this.checkBoxZ.Name = "checkBoxZ";
            this.checkBoxZ.Properties.Caption = resources.GetString("checkBoxZ.Properties.Caption");
            // 
            // checkBoxY
            // 
            resources.ApplyResources(this.checkBoxY, "checkBoxY");
            this.checkBoxY.Name = "checkBoxY";
            this.checkBoxY.Properties.Caption = resources.GetString("checkBoxY.Properties.Caption");
            // 
            // checkBoxX
            // 
            resources.ApplyResources(this.checkBoxX, "checkBoxX");
            this.checkBoxX.Name = "checkBoxX";
            this.checkBoxX.Properties.Caption = resources.GetString("checkBoxX.Properties.Caption");
            // 
            // groupControlAxis
            // 
            this.groupControlAxis.Controls.Add(this.labelControlG54G59);
            this.groupControlAxis.Controls.Add(this.comboBoxEditG54G59);
            this.groupControlAxis.Controls.Add(this.notePanelPositionXYZA);
            this.groupControlAxis.Controls.Add(this.panelControlIcon);
            this.groupControlAxis.Controls.Add(this.checkBoxB);
            this.groupControlAxis.Controls.Add(this.checkBoxZ);
            this.groupControlAxis.Controls.Add(this.checkBoxX);
            this.groupControlAxis.Controls.Add(this.checkBoxA);
            this.groupControlAxis.Controls.Add(this.checkBoxY);
            resources.ApplyResources(this.groupControlAxis, "groupControlAxis");
            this.groupControlAxis.Name = "groupControlAxis";
            // 
            // notePanelPositionXYZA
            // 
            this.notePanelPositionXYZA.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanelPositionXYZA.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.notePanelPositionXYZA, "notePanelPositionXYZA");
            this.notePanelPositionXYZA.Name = "notePanelPositionXYZA";
            this.notePanelPositionXYZA.TabStop = false;
            // 
            // panelControlIcon
            // 
            this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIcon.ContentImage = global::De.Selmerex.Properties.Resources.ico_info_64;
            resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
            this.panelControlIcon.Name = "panelControlIcon";
            // 
            // comboBoxEditG54G59
            // 
            resources.ApplyResources(this.comboBoxEditG54G59, "comboBoxEditG54G59");
            this.comboBoxEditG54G59.Name = "comboBoxEditG54G59";
            this.comboBoxEditG54G59.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditPlace.Properties.AutoHeight")));
            this.comboBoxEditG54G59.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPlace.Properties.Buttons")))) });
            this.comboBoxEditG54G59.Properties.NullValuePrompt = resources.GetString("comboBoxEditPlace.Properties.NullValuePrompt");
            this.comboBoxEditG54G59.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditG54G59.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditG54G59_SelectedIndexChanged);
            // 
            // labelControlG54G59
            // 
            resources.ApplyResources(this.labelControlG54G59, "labelControlG54G59");
            this.labelControlG54G59.Name = "labelControlG54G59";
            // 
            // DlgXYZA
            // 
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.buttonAbort;
            this.Controls.Add(this.groupControlAxis);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonAbort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgXYZA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxis)).EndInit();
            this.groupControlAxis.ResumeLayout(false);
            this.groupControlAxis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditG54G59.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// ShowMoveDialog returns the Cancel result assigned to this button in InitializeComponent.
        /// </summary>
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comboBoxEditG54G59_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 (nothing selected) and index 0 ('-') both show the position passed to the
            // constructor.
            if (comboBoxEditG54G59.SelectedIndex == -1 || comboBoxEditG54G59.SelectedIndex == 0)
            {
                SetPosInfo(myPosition);
                return;
            } 
            // For an offset entry, the panel shows the zero point that the parent document's
            // editor returns for that name, given whether the height sensor is calibrated.
            // myPosition is not changed, so choosing '-' again restores it.
            SetPosInfo(myParent.Document.CncEditor.Edit.Positions.GetZero(G54G59, myParent.Document.Settings.HeightSensor.Calibrated));
        }
    }
}
