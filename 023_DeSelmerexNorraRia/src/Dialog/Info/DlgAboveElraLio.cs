/*
 * Shows an about and licence dialog for the parent application. The constructor fills the caption,
 * the version and memory labels, the link labels and the read-only directory box from the parent
 * and its Document, and binds the embedded licence panel to the document's Connector. The licence
 * panel is initialised in the constructor, checked when the form's controls are created unless the
 * runtime is running, and released again in OnClosing. Link labels launch their own text through
 * the shell, the "..." button opens the current directory in Explorer, and a typed key sequence
 * asks the connector's licence to reset its serial.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using De.Selmerex.Utility.Tools;


namespace De.Selmerex.NorraRia.Dialog.Info
{
    /// <summary>
    /// CopyRight-Box
    /// </summary>
    public class DlgAboveElraLio : XtraForm
    {
        private NorraRiaApp                    myParent;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl labelVersion;
        private System.Windows.Forms.LinkLabel linkLabelWebSite1;
        private System.Windows.Forms.LinkLabel linkLabelWebSite2;
        private System.Windows.Forms.LinkLabel linkLabelWebSite4;
        private System.Windows.Forms.LinkLabel linkLabelWebSite3;
        /// <summary>
        /// Licence panel: InitLicensedTo in the constructor and DeleteLicensedTo in OnClosing
        /// bracket its use for the dialog's lifetime.
        /// </summary>
        private De.Selmerex.SMC5D.Dialogs.LicensedTo licensedTo;
        private DevExpress.XtraEditors.LabelControl  labelControlConfigDir;
        /// <summary>
        /// Read-only display of Document.CurrentDirectory, the same path the "..." button opens.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditWorkDirectory;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpenDir;
        private System.Windows.Forms.Label labelSystem;
        private System.ComponentModel.IContainer components;

        // Keywort
        private string myStr;

        //
        //	Construktor
        //
        public DlgAboveElraLio(NorraRiaApp aParent)
        {
            // paraent
            this.myParent = aParent;
            //
            // Required for Windows Form
            //
            this.InitializeComponent();
            //
            // Werte laden
            //
            InitProductName();

            // Must come after InitializeComponent, which creates licensedTo, and after myParent is
            // set.
            this.licensedTo.InitLicensedTo(this.myParent.Document.Connector);
            this.textEditWorkDirectory.Text = this.myParent.Document.CurrentDirectory;
        }


        //
        //	Closing
        //
        protected override void OnClosing(CancelEventArgs e)
        {
            this.licensedTo.DeleteLicensedTo();
            //
            // Basis
            //
            base.OnClosing(e);
        }


        

        // 
        // Version
        //
        private void InitProductName()
        {
            // Appends the product name to the caption; the version label below picks its bit
            // suffix from the operating system, not from the running process.
            this.Text += C_norraRia.GetName(myParent.SoftwareVersion);

            // Bit-Anzeige
            if (Environment.Is64BitOperatingSystem) 
                this.labelVersion.Text = C_norraRia.GetName(myParent.SoftwareVersion) + "(64 bit) v8.0.114 Build 260401";
            else
                this.labelVersion.Text = C_norraRia.GetName(myParent.SoftwareVersion) + "(32 bit) v8.0.114 Build 260401";

            // RAM 
            this.labelSystem.Text = "System  memory " + Memory.GetTotalRAM().ToString()+ "GB";

            linkLabelWebSite1.Text = "https://www.vendor.example";
            linkLabelWebSite2.Text = "";
            linkLabelWebSite3.Text = "";
            linkLabelWebSite4.Text = "";
        }
          
        //
        //	OnCreateControl
        //
        protected override void OnCreateControl()
        {
            // The licence check runs only when the document's runtime is not running.
            if (!this.myParent.Document.RunTime.IsRun())
            {
                this.licensedTo.Check(true);
            }
            //
            // Basis
            //
            base.OnCreateControl();
                     
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if(this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form-Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkLabelWebSite1 = new System.Windows.Forms.LinkLabel();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.linkLabelWebSite3 = new System.Windows.Forms.LinkLabel();
            this.linkLabelWebSite4 = new System.Windows.Forms.LinkLabel();
            this.linkLabelWebSite2 = new System.Windows.Forms.LinkLabel();
            this.labelVersion = new DevExpress.XtraEditors.LabelControl();
            this.licensedTo = new De.Selmerex.SMC5D.Dialogs.LicensedTo();
            this.labelControlConfigDir = new DevExpress.XtraEditors.LabelControl();
            this.textEditWorkDirectory = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOpenDir = new DevExpress.XtraEditors.SimpleButton();
            this.labelSystem = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkDirectory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabelWebSite1
            // 
            this.linkLabelWebSite1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelWebSite1.Location = new System.Drawing.Point(12, 140);
            this.linkLabelWebSite1.Name = "linkLabelWebSite1";
            this.linkLabelWebSite1.Size = new System.Drawing.Size(237, 16);
            this.linkLabelWebSite1.TabIndex = 5;
            this.linkLabelWebSite1.TabStop = true;
            this.linkLabelWebSite1.Text = "?";
            this.linkLabelWebSite1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebSite_LinkClicked);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(19, 259);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(148, 54);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(12, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Northfield Systems Ltd";
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(12, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "1 Sample Road";
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(12, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Example Business Park";
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(12, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Sampletown";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLabelWebSite3);
            this.groupBox1.Controls.Add(this.linkLabelWebSite4);
            this.groupBox1.Controls.Add(this.linkLabelWebSite2);
            this.groupBox1.Controls.Add(this.labelVersion);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.linkLabelWebSite1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(358, 224);
            this.groupBox1.TabIndex = 1;
            // 
            // linkLabelWebSite3
            // 
            this.linkLabelWebSite3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelWebSite3.Location = new System.Drawing.Point(12, 178);
            this.linkLabelWebSite3.Name = "linkLabelWebSite3";
            this.linkLabelWebSite3.Size = new System.Drawing.Size(236, 17);
            this.linkLabelWebSite3.TabIndex = 7;
            this.linkLabelWebSite3.TabStop = true;
            this.linkLabelWebSite3.Text = "?";
            this.linkLabelWebSite3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebSite3_LinkClicked);
            // 
            // linkLabelWebSite4
            // 
            this.linkLabelWebSite4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelWebSite4.Location = new System.Drawing.Point(12, 198);
            this.linkLabelWebSite4.Name = "linkLabelWebSite4";
            this.linkLabelWebSite4.Size = new System.Drawing.Size(237, 16);
            this.linkLabelWebSite4.TabIndex = 8;
            this.linkLabelWebSite4.TabStop = true;
            this.linkLabelWebSite4.Text = "?";
            this.linkLabelWebSite4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebSite4_LinkClicked);
            // 
            // linkLabelWebSite2
            // 
            this.linkLabelWebSite2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelWebSite2.Location = new System.Drawing.Point(12, 159);
            this.linkLabelWebSite2.Name = "linkLabelWebSite2";
            this.linkLabelWebSite2.Size = new System.Drawing.Size(237, 16);
            this.linkLabelWebSite2.TabIndex = 6;
            this.linkLabelWebSite2.TabStop = true;
            this.linkLabelWebSite2.Text = "?";
            this.linkLabelWebSite2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebSite2_LinkClicked);
            // 
            // labelVersion
            // 
            this.labelVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelVersion.Location = new System.Drawing.Point(10, 30);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(5, 13);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "?";
            // 
            // licensedTo
            // 
            this.licensedTo.Location = new System.Drawing.Point(368, 3);
            this.licensedTo.Name = "licensedTo";
            this.licensedTo.Size = new System.Drawing.Size(412, 224);
            this.licensedTo.TabIndex = 2;
            // 
            // labelControlConfigDir
            // 
            this.labelControlConfigDir.Location = new System.Drawing.Point(6, 236);
            this.labelControlConfigDir.Name = "labelControlConfigDir";
            this.labelControlConfigDir.Size = new System.Drawing.Size(100, 13);
            this.labelControlConfigDir.TabIndex = 3;
            this.labelControlConfigDir.Text = "CONFIG DIRECTORY";
            // 
            // textEditWorkDirectory
            // 
            this.textEditWorkDirectory.Location = new System.Drawing.Point(111, 233);
            this.textEditWorkDirectory.Name = "textEditWorkDirectory";
            this.textEditWorkDirectory.Properties.ReadOnly = true;
            this.textEditWorkDirectory.Size = new System.Drawing.Size(620, 20);
            this.textEditWorkDirectory.TabIndex = 4;
            // 
            // simpleButtonOpenDir
            // 
            this.simpleButtonOpenDir.Location = new System.Drawing.Point(737, 233);
            this.simpleButtonOpenDir.Name = "simpleButtonOpenDir";
            this.simpleButtonOpenDir.Size = new System.Drawing.Size(43, 23);
            this.simpleButtonOpenDir.TabIndex = 5;
            this.simpleButtonOpenDir.Text = "...";
            this.simpleButtonOpenDir.Click += new System.EventHandler(this.simpleButtonOpenDir_Click);
            // 
            // labelSystem
            // 
            this.labelSystem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSystem.Location = new System.Drawing.Point(372, 206);
            this.labelSystem.Name = "labelSystem";
            this.labelSystem.Size = new System.Drawing.Size(387, 16);
            this.labelSystem.TabIndex = 6;
            this.labelSystem.Text = "System memory";
            // 
            // DlgAboveElraLio
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(784, 325);
            this.Controls.Add(this.labelSystem);
            this.Controls.Add(this.simpleButtonOpenDir);
            this.Controls.Add(this.labelControlConfigDir);
            this.Controls.Add(this.textEditWorkDirectory);
            this.Controls.Add(this.licensedTo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAboveElraLio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgAboveElraLio_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkDirectory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        #region Events
        /// <summary>
        /// buttonOK has DialogResult Cancel, so a modal ShowDialog returns Cancel when it is
        /// clicked.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            Close();
        
        }

        private void linkLabelWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Launches the label's text through the shell; any exception is swallowed, so a failed
            // launch leaves the dialog open with no message.
            try 
            {
                System.Diagnostics.Process.Start(this.linkLabelWebSite1.Text);
			} 
            catch 
            {
            }
             
        }

        private void linkLabelWebSite2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try 
            {
                System.Diagnostics.Process.Start(this.linkLabelWebSite2.Text);
            } 
            catch 
            {
            }
        }

        private void linkLabelWebSite3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try 
            {
                System.Diagnostics.Process.Start(this.linkLabelWebSite3.Text);
            } 
            catch 
            {
            }
        }

        private void linkLabelWebSite4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try 
            {
                System.Diagnostics.Process.Start(this.linkLabelWebSite4.Text);
            } 
            catch 
            {
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keystrokes even while a child
        /// control has focus.
        /// </summary>
        private void DlgAboveElraLio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string sre = "resetsn";
            // myStr starts as null, which concatenation treats as empty. A letter key adds one
            // character (for example "R"), and any other key adds its whole enum name (for example
            // "ShiftKey").
            myStr += e.KeyCode.ToString();
            // Matching is tried only at exactly seven characters, so input is checked in fixed
            // blocks rather than as a sliding window. Typing R,E,S,E,T,S,N gives "RESETSN", which
            // lowercases to the keyword. Any other seven letters stay buffered until the eighth
            // key clears them, and that eighth key is lost.
            if (myStr.Length == sre.Length)
            {
                if (myStr.ToLower() == sre)
                {
                    this.myParent.Document.Connector.Lic.ResetSN(9);

                    // Clearing after a match lets the sequence be typed again.
                    myStr = "";
               
                }
            }
            // This also catches a single long key name that pushes the length past seven in one
            // press.
            if (myStr.Length > sre.Length)
            {
                myStr = "";
            }
        }
        private void simpleButtonOpenDir_Click(object sender, EventArgs e)
        {
            // Explorer is started only if the directory exists; otherwise the click does nothing.
            if (System.IO.Directory.Exists(this.myParent.Document.CurrentDirectory))
            {
                System.Diagnostics.Process.Start("explorer.exe",this.myParent.Document.CurrentDirectory);
            }
        }
        #endregion Events
    }
}
