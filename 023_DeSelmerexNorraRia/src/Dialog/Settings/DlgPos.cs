/*
 * A small borderless dialog for entering one decimal position for an axis. The caller names the
 * axis through Axis, presets the value through Position, and reads Position back after the dialog
 * closes. The OK button carries DialogResult.OK and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// Summary description for DlgPos.
    /// </summary>
    public class DlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CalcEdit calcEditPos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlAxis;

        public DlgPos()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Turns on select-all on the first mouse-up for the controls on the form.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.Controls);
        }

        public string Axis
        {
            set
            {
                // Only changes the label beside the editor, which shows "X" by default.
                this.labelControlAxis.Text = value;
            }
        }

        public decimal Position
        {
            set
            {
                this.calcEditPos.EditValue = value;
            }
            get
            {
                // Unboxes EditValue directly as decimal, so it expects a value given through the
                // setter or entered in the calculator editor. The editor mask shows three decimal
                // places.
                return (decimal)this.calcEditPos.EditValue;
            }
        }

        private void simpleButtonOK_Click(object sender, System.EventArgs e)
        {
            // The DialogResult.OK set on the button in the designer is kept when the form closes
            // here.
            Close();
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
            this.calcEditPos = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlAxis = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // calcEditPos
            // 
            this.calcEditPos.Location = new System.Drawing.Point(40, 22);
            this.calcEditPos.Name = "calcEditPos";
            this.calcEditPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditPos.Properties.Mask.EditMask = "f3";
            this.calcEditPos.Size = new System.Drawing.Size(124, 20);
            this.calcEditPos.TabIndex = 1;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(29, 61);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(186, 37);
            this.simpleButtonOK.TabIndex = 2;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControlAxis
            // 
            this.labelControlAxis.Location = new System.Drawing.Point(28, 25);
            this.labelControlAxis.Name = "labelControlAxis";
            this.labelControlAxis.Size = new System.Drawing.Size(6, 13);
            this.labelControlAxis.TabIndex = 3;
            this.labelControlAxis.Text = "X";
            // 
            // DlgPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(248, 110);
            this.ControlBox = false;
            this.Controls.Add(this.labelControlAxis);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.calcEditPos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DlgPos";
            this.Text = "Position";
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
