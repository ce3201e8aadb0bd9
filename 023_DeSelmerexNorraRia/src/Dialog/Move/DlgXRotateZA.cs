/*
 * Shows a modal, fixed-size dialog with five check boxes in a group box and OK/Abort buttons, and
 * exposes the state of each box through the I_DlgXYZA bool properties. The caller builds it with a
 * title, may preset or read the flags, and calls ShowMoveDialog to get the DialogResult. Enter
 * maps to OK and Escape to Abort. It offers no offset choice and shows no position.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    /// <summary>
    /// dialog hm move in abs or for rel coordinates
    /// </summary>
    public class DlgXRotateZA : XtraForm, I_DlgXYZA
    {
        private Button buttonAbort;
        private Button buttonOK;
        private GroupBox groupBox1;
        private CheckEdit checkBoxX;
        private CheckEdit checkBoxY;
        private CheckEdit checkBoxZ;
        private CheckEdit checkBoxA;
        private CheckEdit checkEditB;
        /// <summary>
        /// needed for designer support
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="DlgXRotateZA"/> class.
        /// </summary>
        /// <param name="aText">A text.</param>
        /// <param name="aSettings">A settings.</param>
        public DlgXRotateZA(string aText, De.Selmerex.SMC5D.Settings.SMCSettings aSettings)
        {
            // InitializeComponent must run first because it creates the check boxes the properties
            // read; Text is set afterwards so aText replaces any title applied from resources.
            InitializeComponent();
            Text = aText;
        }



        /// <summary>
        /// Each bool property reads or writes the Checked state of its box directly, so values set
        /// before ShowMoveDialog appear in the dialog and values read afterwards reflect the user's
        /// choice.
        /// </summary>
        public bool X
        {
            get { return checkBoxX.Checked; }
            set { checkBoxX.Checked = value; }
        }
        public bool Y
        {
            get { return checkBoxY.Checked; }
            set { checkBoxY.Checked = value; }
        }
        public bool Z
        {
            get { return checkBoxZ.Checked; }
            set { checkBoxZ.Checked = value; }
        }
        /// <summary>
        /// Assigning a new CheckEdit only replaces the field, so Z then reads that control, which
        /// is not inside groupBox1.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit CheckBoxZ
        {
            get { return checkBoxZ; }
            set { checkBoxZ = value; }
        }
        public DevExpress.XtraEditors.CheckEdit CheckBoxA
        {
            get { return checkBoxA; }
            set { checkBoxA = value; }
        }
        public bool A
        {
            get { return checkBoxA.Checked; }
            set { checkBoxA.Checked = value; }
        }
        public bool B
        {
            get { return checkEditB.Checked; }
            set { checkEditB.Checked = value; }
        }
        public DevExpress.XtraEditors.CheckEdit CheckBoxB
        {
            get { return checkEditB; }
            set { checkEditB = value; }
        }
        /// <summary>
        /// There is no offset selector here, so this always yields an empty string.
        /// </summary>
        public string G54G59
        {
            get { return "";}
        }
        /// <summary>
        /// Blocks until the form closes and returns the DialogResult of the pressed button, or
        /// Cancel if the window is closed another way.
        /// </summary>
        public DialogResult ShowMoveDialog(IWin32Window owner)
        {
            return ShowDialog(owner);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgXRotateZA));
            this.buttonAbort = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkEditB = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxA = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZ = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxY = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxX = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxX.Properties)).BeginInit();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkEditB);
            this.groupBox1.Controls.Add(this.checkBoxA);
            this.groupBox1.Controls.Add(this.checkBoxZ);
            this.groupBox1.Controls.Add(this.checkBoxY);
            this.groupBox1.Controls.Add(this.checkBoxX);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkEditB
            // 
            resources.ApplyResources(this.checkEditB, "checkEditB");
            this.checkEditB.Name = "checkEditB";
            this.checkEditB.Properties.Caption = resources.GetString("checkEditB.Properties.Caption");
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
            // DlgXRotateZA
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.buttonAbort;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonAbort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgXRotateZA";
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxX.Properties)).EndInit();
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

    }
}
