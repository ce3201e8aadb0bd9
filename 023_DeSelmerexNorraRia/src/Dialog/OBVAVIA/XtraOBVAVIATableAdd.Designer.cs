using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.OBVAVIA
{
    partial class XtraOBVAVIATableAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelControlMaterialThickness = new DevExpress.XtraEditors.LabelControl();
            labelControlWarming = new DevExpress.XtraEditors.LabelControl();
            labelControlBurn = new DevExpress.XtraEditors.LabelControl();
            textEditThickness = new DevExpress.XtraEditors.TextEdit();
            spinEditWarming = new DevExpress.XtraEditors.SpinEdit();
            spinEditBurn = new DevExpress.XtraEditors.SpinEdit();
            simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            labelControlWarmingSek = new DevExpress.XtraEditors.LabelControl();
            labelControlBurnSek = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)textEditThickness.Properties).BeginInit();
            ((ISupportInitialize)spinEditWarming.Properties).BeginInit();
            ((ISupportInitialize)spinEditBurn.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlMaterialThickness
            // 
            labelControlMaterialThickness.Location = new Point(34, 34);
            labelControlMaterialThickness.Name = "labelControlMaterialThickness";
            labelControlMaterialThickness.Size = new Size(86, 13);
            labelControlMaterialThickness.TabIndex = 0;
            labelControlMaterialThickness.Text = "Grubosc materialu";
            // 
            // labelControlWarming
            // 
            labelControlWarming.Location = new Point(27, 63);
            labelControlWarming.Name = "labelControlWarming";
            labelControlWarming.Size = new Size(93, 13);
            labelControlWarming.TabIndex = 1;
            labelControlWarming.Text = "Czas podgrzewania";
            // 
            // labelControlBurn
            // 
            labelControlBurn.Location = new Point(39, 96);
            labelControlBurn.Name = "labelControlBurn";
            labelControlBurn.Size = new Size(81, 13);
            labelControlBurn.TabIndex = 2;
            labelControlBurn.Text = "Czas przepalania";
            // 
            // textEditThickness
            // 
            textEditThickness.Location = new Point(126, 31);
            textEditThickness.Name = "textEditThickness";
            textEditThickness.Size = new Size(100, 20);
            textEditThickness.TabIndex = 3;
            // 
            // spinEditWarming
            // 
            spinEditWarming.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditWarming.Location = new Point(126, 60);
            spinEditWarming.Name = "spinEditWarming";
            spinEditWarming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEditWarming.Properties.Mask.EditMask = "n0";
            spinEditWarming.Size = new Size(100, 20);
            spinEditWarming.TabIndex = 4;
            // 
            // spinEditBurn
            // 
            spinEditBurn.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditBurn.Location = new Point(126, 93);
            spinEditBurn.Name = "spinEditBurn";
            spinEditBurn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEditBurn.Properties.Mask.EditMask = "n0";
            spinEditBurn.Size = new Size(100, 20);
            spinEditBurn.TabIndex = 5;
            // 
            // simpleButtonAdd
            // 
            simpleButtonAdd.DialogResult = DialogResult.OK;
            simpleButtonAdd.Location = new Point(27, 183);
            simpleButtonAdd.Name = "simpleButtonAdd";
            simpleButtonAdd.Size = new Size(75, 23);
            simpleButtonAdd.TabIndex = 6;
            simpleButtonAdd.Text = "Dodaj";
            simpleButtonAdd.Click += simpleButtonAdd_Click;
            // 
            // simpleButtonAbort
            // 
            simpleButtonAbort.DialogResult = DialogResult.Abort;
            simpleButtonAbort.Location = new Point(126, 183);
            simpleButtonAbort.Name = "simpleButtonAbort";
            simpleButtonAbort.Size = new Size(75, 23);
            simpleButtonAbort.TabIndex = 7;
            simpleButtonAbort.Text = "Anuluj";
            simpleButtonAbort.Click += simpleButtonAbort_Click;
            // 
            // labelControlWarmingSek
            // 
            labelControlWarmingSek.Location = new Point(232, 63);
            labelControlWarmingSek.Name = "labelControlWarmingSek";
            labelControlWarmingSek.Size = new Size(16, 13);
            labelControlWarmingSek.TabIndex = 8;
            labelControlWarmingSek.Text = "sek";
            // 
            // labelControlBurnSek
            // 
            labelControlBurnSek.Location = new Point(232, 96);
            labelControlBurnSek.Name = "labelControlBurnSek";
            labelControlBurnSek.Size = new Size(16, 13);
            labelControlBurnSek.TabIndex = 9;
            labelControlBurnSek.Text = "sek";
            // 
            // XtraOBVAVIATableAdd
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(321, 222);
            Controls.Add(labelControlBurnSek);
            Controls.Add(labelControlWarmingSek);
            Controls.Add(simpleButtonAbort);
            Controls.Add(simpleButtonAdd);
            Controls.Add(spinEditBurn);
            Controls.Add(spinEditWarming);
            Controls.Add(textEditThickness);
            Controls.Add(labelControlBurn);
            Controls.Add(labelControlWarming);
            Controls.Add(labelControlMaterialThickness);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "XtraOBVAVIATableAdd";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dodaj";
            ((ISupportInitialize)textEditThickness.Properties).EndInit();
            ((ISupportInitialize)spinEditWarming.Properties).EndInit();
            ((ISupportInitialize)spinEditBurn.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlMaterialThickness;
        private DevExpress.XtraEditors.LabelControl labelControlWarming;
        private DevExpress.XtraEditors.LabelControl labelControlBurn;
        private DevExpress.XtraEditors.TextEdit textEditThickness;
        private DevExpress.XtraEditors.SpinEdit spinEditWarming;
        private DevExpress.XtraEditors.SpinEdit spinEditBurn;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.LabelControl labelControlWarmingSek;
        private DevExpress.XtraEditors.LabelControl labelControlBurnSek;
    }
}
