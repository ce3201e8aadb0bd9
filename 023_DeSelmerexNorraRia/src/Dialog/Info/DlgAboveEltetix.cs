using System;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;


using De.Selmerex.SMC5D.Dialogs;


namespace De.Selmerex.NorraRia.Dialog.Info {
    public class DlgAboveEltetix : DevExpress.XtraEditors.XtraForm {
        private NorraRiaApp myParent;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkLabelWebSite;
        private LicensedTo licensedTo;
        private DevExpress.XtraEditors.TextEdit textEditWorkDirectory;
        private DevExpress.XtraEditors.PictureEdit pictureEditLogo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpenDir;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCopyright;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConfigDirectory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConfigDirectoryButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControlVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Buffer of key names typed while the dialog is open. It starts as null, and appending to
        /// null yields just the new text.
        /// </summary>
        private string myStr;

        /// <summary>
        /// InitializeComponent must come first, because the later steps write to controls that it
        /// creates.
        /// </summary>
        public DlgAboveEltetix(NorraRiaApp aParent) {
            myParent = aParent;
            InitializeComponent();
            InitProductName();
            //
            //[CONFIG-DIRECTORY]
            //
            textEditWorkDirectory.Text = myParent.Document.CurrentDirectory;
            licensedTo.InitLicensedTo(myParent.Document.Connector);
        }

        /// <summary>
        /// The check runs only when the run time reports it is not running, and only after the
        /// constructor has passed the connector to the panel through InitLicensedTo.
        /// </summary>
        protected override void OnCreateControl() {
            //check the license
            if (!(myParent.Document.RunTime.IsRun()))
            {
                licensedTo.Check(true);
            }
            base.OnCreateControl();
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            // Cleanup runs before the base handler, so it happens on every way of closing: OK,
            // Escape or the close box.
            licensedTo.DeleteLicensedTo();
            base.OnClosing(e);
        }
        private void InitProductName() {
            // Appends the name derived from the parent's software version to the existing title.
            this.Text = this.Text + C_norraRia.GetName(myParent.SoftwareVersion);
            labelControlVersion.Text = "v8.0.214 Build 261106";
            // Replaces the designer's link text; the hyperlink handler opens whatever this text
            // holds.
            linkLabelWebSite.Text = @"https://www.product-site.example";
        }
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAboveEltetix));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlVersion = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOpenDir = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEditLogo = new DevExpress.XtraEditors.PictureEdit();
            this.textEditWorkDirectory = new DevExpress.XtraEditors.TextEdit();
            this.licensedTo = new De.Selmerex.SMC5D.Dialogs.LicensedTo();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelWebSite = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLogo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCopyright = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLink = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLicenseTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemConfigDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemConfigDirectoryButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfigDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfigDirectoryButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 402);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(557, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.labelControlVersion);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.simpleButtonOpenDir);
            this.layoutControl.Controls.Add(this.pictureEditLogo);
            this.layoutControl.Controls.Add(this.textEditWorkDirectory);
            this.layoutControl.Controls.Add(this.licensedTo);
            this.layoutControl.Controls.Add(this.label1);
            this.layoutControl.Controls.Add(this.linkLabelWebSite);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(581, 436);
            this.layoutControl.TabIndex = 29;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlVersion
            // 
            this.labelControlVersion.Appearance.Options.UseTextOptions = true;
            this.labelControlVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlVersion.Location = new System.Drawing.Point(311, 12);
            this.labelControlVersion.Name = "labelControlVersion";
            this.labelControlVersion.Size = new System.Drawing.Size(258, 95);
            this.labelControlVersion.StyleController = this.layoutControl;
            this.labelControlVersion.TabIndex = 29;
            // 
            // simpleButtonOpenDir
            // 
            this.simpleButtonOpenDir.Location = new System.Drawing.Point(549, 332);
            this.simpleButtonOpenDir.Name = "simpleButtonOpenDir";
            this.simpleButtonOpenDir.Size = new System.Drawing.Size(20, 22);
            this.simpleButtonOpenDir.StyleController = this.layoutControl;
            this.simpleButtonOpenDir.TabIndex = 28;
            this.simpleButtonOpenDir.Text = "...";
            this.simpleButtonOpenDir.Click += new System.EventHandler(this.simpleButtonOpenDir_Click);
            // 
            // pictureEditLogo
            // 
            this.pictureEditLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEditLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditLogo.EditValue = ((object)(resources.GetObject("pictureEditLogo.EditValue")));
            this.pictureEditLogo.Location = new System.Drawing.Point(12, 12);
            this.pictureEditLogo.Name = "pictureEditLogo";
            this.pictureEditLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditLogo.Size = new System.Drawing.Size(295, 95);
            this.pictureEditLogo.StyleController = this.layoutControl;
            this.pictureEditLogo.TabIndex = 26;
            // 
            // textEditWorkDirectory
            // 
            this.textEditWorkDirectory.Location = new System.Drawing.Point(122, 332);
            this.textEditWorkDirectory.Name = "textEditWorkDirectory";
            this.textEditWorkDirectory.Properties.ReadOnly = true;
            this.textEditWorkDirectory.Size = new System.Drawing.Size(423, 20);
            this.textEditWorkDirectory.StyleController = this.layoutControl;
            this.textEditWorkDirectory.TabIndex = 24;
            // 
            // licensedTo
            // 
            this.licensedTo.Location = new System.Drawing.Point(12, 145);
            this.licensedTo.Name = "licensedTo";
            this.licensedTo.Size = new System.Drawing.Size(557, 183);
            this.licensedTo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(12, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(238, 13);
            this.label1.StyleController = this.layoutControl;
            this.label1.TabIndex = 10;
            this.label1.Text = "Copyright (c) 1993 - 2026 by SELMEREX-electronics";
            // 
            // linkLabelWebSite
            // 
            this.linkLabelWebSite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelWebSite.Location = new System.Drawing.Point(12, 128);
            this.linkLabelWebSite.Name = "linkLabelWebSite";
            this.linkLabelWebSite.Size = new System.Drawing.Size(173, 13);
            this.linkLabelWebSite.StyleController = this.layoutControl;
            this.linkLabelWebSite.TabIndex = 9;
            this.linkLabelWebSite.TabStop = true;
            this.linkLabelWebSite.Text = "http://www.vendor-site.example";
            this.linkLabelWebSite.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.linkLabelWebSite_HyperlinkClick);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLogo,
            this.layoutControlItemCopyright,
            this.layoutControlItemLink,
            this.layoutControlItemLicenseTo,
            this.layoutControlItemConfigDirectory,
            this.layoutControlItemConfigDirectoryButton,
            this.layoutControlItemOK,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(581, 436);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemLogo
            // 
            this.layoutControlItemLogo.Control = this.pictureEditLogo;
            this.layoutControlItemLogo.CustomizationFormText = "[Logo]";
            this.layoutControlItemLogo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLogo.Name = "layoutControlItemLogo";
            this.layoutControlItemLogo.Size = new System.Drawing.Size(299, 99);
            this.layoutControlItemLogo.Text = "Logo";
            this.layoutControlItemLogo.TextVisible = false;
            // 
            // layoutControlItemCopyright
            // 
            this.layoutControlItemCopyright.Control = this.label1;
            this.layoutControlItemCopyright.CustomizationFormText = "[Copyright Text]";
            this.layoutControlItemCopyright.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItemCopyright.Name = "layoutControlItemCopyright";
            this.layoutControlItemCopyright.Size = new System.Drawing.Size(561, 17);
            this.layoutControlItemCopyright.Text = "Copyright";
            this.layoutControlItemCopyright.TextVisible = false;
            // 
            // layoutControlItemLink
            // 
            this.layoutControlItemLink.Control = this.linkLabelWebSite;
            this.layoutControlItemLink.CustomizationFormText = "[Link]";
            this.layoutControlItemLink.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItemLink.Name = "layoutControlItemLink";
            this.layoutControlItemLink.Size = new System.Drawing.Size(561, 17);
            this.layoutControlItemLink.Text = "Link";
            this.layoutControlItemLink.TextVisible = false;
            // 
            // layoutControlItemLicenseTo
            // 
            this.layoutControlItemLicenseTo.Control = this.licensedTo;
            this.layoutControlItemLicenseTo.CustomizationFormText = "[License To Control]";
            this.layoutControlItemLicenseTo.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItemLicenseTo.Name = "layoutControlItemLicenseTo";
            this.layoutControlItemLicenseTo.Size = new System.Drawing.Size(561, 187);
            this.layoutControlItemLicenseTo.Text = "License to";
            this.layoutControlItemLicenseTo.TextVisible = false;
            // 
            // layoutControlItemConfigDirectory
            // 
            this.layoutControlItemConfigDirectory.Control = this.textEditWorkDirectory;
            this.layoutControlItemConfigDirectory.CustomizationFormText = "[CONFIG DIRECTORY]";
            this.layoutControlItemConfigDirectory.Location = new System.Drawing.Point(0, 320);
            this.layoutControlItemConfigDirectory.Name = "layoutControlItemConfigDirectory";
            this.layoutControlItemConfigDirectory.Size = new System.Drawing.Size(537, 26);
            this.layoutControlItemConfigDirectory.Text = "CONFIG DIRECTORY";
            this.layoutControlItemConfigDirectory.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItemConfigDirectoryButton
            // 
            this.layoutControlItemConfigDirectoryButton.Control = this.simpleButtonOpenDir;
            this.layoutControlItemConfigDirectoryButton.CustomizationFormText = "[Config Directory Button]";
            this.layoutControlItemConfigDirectoryButton.Location = new System.Drawing.Point(537, 320);
            this.layoutControlItemConfigDirectoryButton.Name = "layoutControlItemConfigDirectoryButton";
            this.layoutControlItemConfigDirectoryButton.Size = new System.Drawing.Size(24, 26);
            this.layoutControlItemConfigDirectoryButton.Text = "Config directory button";
            this.layoutControlItemConfigDirectoryButton.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(561, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 346);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(561, 44);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControlVersion;
            this.layoutControlItem1.Location = new System.Drawing.Point(299, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(65, 17);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(262, 99);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextVisible = false;
            // 
            // DlgAboveEltetix
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(581, 436);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAboveEltetix";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgAboveOpticut_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfigDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfigDirectoryButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The button's DialogResult is Cancel, so a modal caller sees Cancel.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        private void linkLabelWebSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            try {
                System.Diagnostics.Process.Start(this.linkLabelWebSite.Text);
            } catch {}
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its child controls do. Typing R,E,S,E,T,S,N
        /// appends "R","E",… to give "RESETSN", which has length 7 and matches once lowercased.
        /// Names such as "Space" make the buffer longer than 7, so it is cleared. A wrong
        /// 7-character buffer is kept until the next key pushes it past 7.
        /// </summary>
        private void DlgAboveOpticut_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            string aTestStr = "resetsn";
            myStr += e.KeyCode.ToString();
            if ((myStr.Length == aTestStr.Length) && (myStr.ToLower() == aTestStr)) {
                myParent.Document.Connector.Lic.ResetSN();
                myStr = "";
            }
            if (myStr.Length > aTestStr.Length) {
                myStr = "";
            }
            if(e.KeyCode == System.Windows.Forms.Keys.Escape) {
                this.Close();
            }
        }

        /// <summary>
        /// If the directory no longer exists, the click does nothing.
        /// </summary>
        private void simpleButtonOpenDir_Click(object sender, System.EventArgs e) {
            if(Directory.Exists(myParent.Document.CurrentDirectory)) {
                Process.Start(@"explorer.exe", myParent.Document.CurrentDirectory);
            }
        }

        /// <summary>
        /// Marks the link visited, then passes the label text to Process.Start.
        /// </summary>
        private void linkLabelWebSite_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e) {
            linkLabelWebSite.LinkVisited = true;
            System.Diagnostics.Process.Start(this.linkLabelWebSite.Text);
        }
    }
}
