/*
 * Lets the user edit one button's caption, pick an .ico file as its icon, and switch that icon on
 * or off. Icon paths arrive either through the ButtonIcon setter or through the file dialog, and
 * both go through SetIcon, which shows the image on the file button and remembers the path. Call
 * Init first so that load errors can be reported through the parent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Resources;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Switches {
    public class ButtonControl : DevExpress.XtraEditors.XtraUserControl {
        private NorraRiaApp myParent;

        /// <summary>
        /// Path of the last icon that loaded successfully. It stays empty until a load succeeds.
        /// </summary>
        private string myButtonIconFile = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditText;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFile;
        private DevExpress.XtraEditors.CheckEdit checkEditOn;

        public ButtonControl() {
            InitializeComponent();
        }

        #region public Property (Read-only)

        public void Init(NorraRiaApp aParent) {
            myParent = aParent;
        }

        #endregion

        #region public Property


        public string ButtonText {
            get {
                return this.textEditText.Text;
            }
            set {
                this.textEditText.Text = value;
            }
        }

        public string ButtonIcon {
            get {
                return myButtonIconFile;
            }
            set {
                // A null or empty value is ignored, so the previous icon and path remain.
                if (value != null) {
                    if (value.Length > 0) {
                        SetIcon(value);
                    }
                }
            }
        }

        public bool ButtonIconOn {
            get {
                return this.checkEditOn.Checked;
            }
            set {
                this.checkEditOn.Checked = value;
                // Called directly so that the file button's enabled state follows the value even
                // if setting it raises no CheckedChanged event.
                this.checkEditOn_CheckedChanged(null, null);
            }
        }

        #endregion

        #region event buton_Click

        private void simpleButtonFile_Click(object sender, System.EventArgs e) {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            dlg.FileName = "";
            dlg.Filter = "Icon (*.ico)|*.ico";
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            if (dlg.ShowDialog(this) == DialogResult.OK) {
                string aFile = dlg.FileName;
                SetIcon(aFile);
            }
        }

        #endregion

        /// <summary>
        /// Reads the whole file into memory and builds the bitmap from that copy. A missing file or
        /// one that is not a readable image throws here.
        /// </summary>
        private void SetIcon(string aFile) {
            try {
                using (FileStream fsIn = new FileStream(aFile, FileMode.Open, FileAccess.Read)) {
                    using (MemoryStream ms = new MemoryStream()) {
                        fsIn.CopyTo(ms);
                        this.simpleButtonFile.Image = new Bitmap(ms);
                    }
                }
                // Reached only after the bitmap was built, so a failed load keeps the old path and
                // image.
                myButtonIconFile = aFile;
            }
            catch (Exception e) {
                // Without Init, the error is swallowed silently.
                if (myParent != null) {
                    myParent.ShowOK(e.Message, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// The file button can be used only while the icon is switched on.
        /// </summary>
        private void checkEditOn_CheckedChanged(object sender, System.EventArgs e) {
            this.simpleButtonFile.Enabled = this.checkEditOn.Checked;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonControl));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditText = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonFile = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditOn = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditText
            // 
            resources.ApplyResources(this.textEditText, "textEditText");
            this.textEditText.Name = "textEditText";
            this.textEditText.Properties.AccessibleDescription = resources.GetString("textEditText.Properties.AccessibleDescription");
            this.textEditText.Properties.AccessibleName = resources.GetString("textEditText.Properties.AccessibleName");
            this.textEditText.Properties.AutoHeight = ((bool)(resources.GetObject("textEditText.Properties.AutoHeight")));
            this.textEditText.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditText.Properties.Mask.AutoComplete")));
            this.textEditText.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditText.Properties.Mask.BeepOnError")));
            this.textEditText.Properties.Mask.EditMask = resources.GetString("textEditText.Properties.Mask.EditMask");
            this.textEditText.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditText.Properties.Mask.IgnoreMaskBlank")));
            this.textEditText.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditText.Properties.Mask.MaskType")));
            this.textEditText.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditText.Properties.Mask.PlaceHolder")));
            this.textEditText.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditText.Properties.Mask.SaveLiteral")));
            this.textEditText.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditText.Properties.Mask.ShowPlaceHolders")));
            this.textEditText.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditText.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditText.Properties.NullValuePrompt = resources.GetString("textEditText.Properties.NullValuePrompt");
            this.textEditText.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditText.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // simpleButtonFile
            // 
            resources.ApplyResources(this.simpleButtonFile, "simpleButtonFile");
            this.simpleButtonFile.Name = "simpleButtonFile";
            this.simpleButtonFile.Click += new System.EventHandler(this.simpleButtonFile_Click);
            // 
            // checkEditOn
            // 
            resources.ApplyResources(this.checkEditOn, "checkEditOn");
            this.checkEditOn.Name = "checkEditOn";
            this.checkEditOn.Properties.AccessibleDescription = resources.GetString("checkEditOn.Properties.AccessibleDescription");
            this.checkEditOn.Properties.AccessibleName = resources.GetString("checkEditOn.Properties.AccessibleName");
            this.checkEditOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOn.Properties.AutoHeight")));
            this.checkEditOn.Properties.Caption = resources.GetString("checkEditOn.Properties.Caption");
            this.checkEditOn.Properties.DisplayValueChecked = resources.GetString("checkEditOn.Properties.DisplayValueChecked");
            this.checkEditOn.Properties.DisplayValueGrayed = resources.GetString("checkEditOn.Properties.DisplayValueGrayed");
            this.checkEditOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditOn.Properties.DisplayValueUnchecked");
            this.checkEditOn.CheckedChanged += new System.EventHandler(this.checkEditOn_CheckedChanged);
            // 
            // ButtonControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditOn);
            this.Controls.Add(this.simpleButtonFile);
            this.Controls.Add(this.textEditText);
            this.Controls.Add(this.labelControl1);
            this.Name = "ButtonControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOn.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
