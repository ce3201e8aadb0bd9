/*
 * Modal dialog that collects rotation settings: angle, clockwise or counter-clockwise, a
 * zero-point flag, and a choice in a three-item radio group that callers reach through Group.
 * Callers set or read these through the public properties and the OK/Cancel dialog results. F1 or
 * the Help button opens the editing help page. If callers disable the first two items of Group
 * before the form's control is created, OK starts disabled.
 */
namespace De.Selmerex.NorraRia.Dialog.Edit
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using De.Selmerex.NorraRia.Document;
    using De.Selmerex.Utility;
    using System.Windows.Forms;

    public class DlgRotate : XtraForm
    {
        private Container components;
        private CheckEdit checkEditZeroPoint;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private GroupControl groupControlProperties;
        private NorraRiaDoc myDocument;
        private SimpleButton buttonCancel;
        private SimpleButton buttonHelp;
        private SimpleButton buttonOK;
        private RadioGroup radioGroup;
        private RadioGroup radioGroupDir;
        private LabelControl label1;
        private LabelControl label2;
        private SpinEdit spinEditGrade;

        public DlgRotate(NorraRiaDoc aDocument)
        {
            myDocument = aDocument;
            InitializeComponent();
            // Applies AutoSelect's first-mouse-up select-all behaviour to the controls in
            // groupControl1, which holds the angle and direction inputs.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControl1.Controls);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checks only the first two radio items, so the third item's state does not matter; this
        /// method disables OK but never re-enables it.
        /// </summary>
        private void InitButtonOK()
        {
            if (!radioGroup.Properties.Items[0].Enabled && !radioGroup.Properties.Items[1].Enabled)
            {
                buttonOK.Enabled = false;
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.NorraRia.Dialog.Edit.DlgRotate));
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditGrade = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupDir = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlProperties = new DevExpress.XtraEditors.GroupControl();
            this.checkEditZeroPoint = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).BeginInit();
            this.groupControlProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeroPoint.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.radioGroup);
            this.groupControl2.Name = "groupControl2";
            // 
            // radioGroup
            // 
            resources.ApplyResources(this.radioGroup, "radioGroup");
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup.Properties.Items"))), resources.GetString("radioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup.Properties.Items2"))), resources.GetString("radioGroup.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup.Properties.Items4"))), resources.GetString("radioGroup.Properties.Items5"))});
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.spinEditGrade);
            this.groupControl1.Controls.Add(this.radioGroupDir);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Name = "groupControl1";
            // 
            // spinEditGrade
            // 
            resources.ApplyResources(this.spinEditGrade, "spinEditGrade");
            this.spinEditGrade.Name = "spinEditGrade";
            this.spinEditGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditGrade.Properties.Mask.EditMask = resources.GetString("spinEditGrade.Properties.Mask.EditMask");
            this.spinEditGrade.Properties.MaxLength = 360;
            // 
            // radioGroupDir
            // 
            resources.ApplyResources(this.radioGroupDir, "radioGroupDir");
            this.radioGroupDir.Name = "radioGroupDir";
            this.radioGroupDir.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupDir.Properties.Items"))), resources.GetString("radioGroupDir.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupDir.Properties.Items2"))), resources.GetString("radioGroupDir.Properties.Items3"))});
            // 
            // groupControlProperties
            // 
            resources.ApplyResources(this.groupControlProperties, "groupControlProperties");
            this.groupControlProperties.Controls.Add(this.checkEditZeroPoint);
            this.groupControlProperties.Name = "groupControlProperties";
            // 
            // checkEditZeroPoint
            // 
            resources.ApplyResources(this.checkEditZeroPoint, "checkEditZeroPoint");
            this.checkEditZeroPoint.Name = "checkEditZeroPoint";
            this.checkEditZeroPoint.Properties.Caption = resources.GetString("checkEditZeroPoint.Properties.Caption");
            this.checkEditZeroPoint.Properties.DisplayValueChecked = resources.GetString("checkEditZeroPoint.Properties.DisplayValueChecked");
            this.checkEditZeroPoint.Properties.DisplayValueGrayed = resources.GetString("checkEditZeroPoint.Properties.DisplayValueGrayed");
            this.checkEditZeroPoint.Properties.DisplayValueUnchecked = resources.GetString("checkEditZeroPoint.Properties.DisplayValueUnchecked");
            this.checkEditZeroPoint.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditZeroPoint.Properties.GlyphVerticalAlignment")));
            // 
            // DlgRotate
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupControlProperties);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgRotate";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).EndInit();
            this.groupControlProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeroPoint.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void OnCreateControl()
        {
            // Runs at creation time, so it sees any item states the caller set through Group after
            // construction.
            this.InitButtonOK();
            base.OnCreateControl();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form receives F1 even while a child
            // control has focus.
            if (e.KeyCode == Keys.F1)
            {
                myDocument.ShowHelp("DrawEditing.htm", this);
            }
            base.OnKeyDown(e);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            myDocument.ShowHelp("DrawEditing.htm", this);
        }

        public bool ZeroPoint
        {
            get
            {
                return this.checkEditZeroPoint.Checked;
            }
            set
            {
                this.checkEditZeroPoint.Checked = value;
            }
        }

        public RadioGroup Group
        {
            get
            {
                return this.radioGroup;
            }
        }

        public decimal Winkel
        {
            get
            {
                // The getter casts the boxed EditValue straight to decimal, so EditValue must hold
                // a decimal when it is read.
                return (decimal)spinEditGrade.EditValue;
            }
            set
            {
                spinEditGrade.EditValue = value;
            }
        }

        public bool UhrZeigerSinn
        {
            get
            {
                if (radioGroupDir.SelectedIndex == 0)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Only true changes the selection; assigning false leaves radioGroupDir unchanged.
                if (value)
                {
                    radioGroupDir.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Reads true only for index 1. With no selection, both this and UhrZeigerSinn return
        /// false.
        /// </summary>
        public bool GegenUhrZeigerSinn
        {
            get
            {
                if (radioGroupDir.SelectedIndex == 1)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    radioGroupDir.SelectedIndex = 1;
                }
            }
        }
    }
}
