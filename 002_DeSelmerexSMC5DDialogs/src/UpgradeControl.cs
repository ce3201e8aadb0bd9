/*
 * Lets the user pick an upgrade file and flashes device firmware through a child UpdateControl,
 * then reports whether the device version changed. Init must supply the connector and firmware
 * path before the Upgrade button is used. The click handler saves the current device version,
 * sends the file's first 16 bytes with SET_UPGRADE_MODE, starts the child update and starts the
 * timer. Each timer tick polls the child's run and finish flags, locking the inputs while it runs.
 * About five seconds after it finishes, the tick shows one of two result labels.
 */
namespace De.Selmerex.SMC5D.Dialogs {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using De.Selmerex.Layout;
    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Settings;
    using System.IO;

    /// <summary>
    /// Control used to upgrade the device firmware
    /// </summary>
    public class UpgradeControl : XtraUserControl {

        /// <summary>
        /// Reference to connect to the device on the virtual com port
        /// </summary>
        private Connector myConnector;
        /// <summary>
        /// Created once per control and reused; each successful Upgrade click re-initialises it and
        /// adds it to Controls again.
        /// </summary>
        private UpdateControl myUpdateControl = new UpdateControl();

        /// <summary>
        /// Firmware file
        /// </summary>
        private string myFirmwareFile;
        /// <summary>
        /// Firmware version before update
        /// </summary>
        private Int32 myStartVersion;
        /// <summary>
        /// Counter to start status after upgrade
        /// </summary>
        private Int32 myCounter;

        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButtonFile;
        private TextEdit textEditFile;
        private SimpleButton simpleButtonUpdate;
        private Timer timer;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUpgrade;
        private LabelControl labelControlFirmwareUpgradeComplete;
        private LabelControl labelControlFirmwareUpgradeNotInstalled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext2;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpgradeControl() {
            // Init components
            InitializeComponent();

            // HTML text, word wrap and vertical auto-size let the result message grow downward
            // instead of being clipped.
            labelControlFirmwareUpgradeComplete.AllowHtmlString = true;
            labelControlFirmwareUpgradeComplete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlFirmwareUpgradeComplete.Appearance.Options.UseTextOptions = true;
            labelControlFirmwareUpgradeComplete.AutoSizeMode = LabelAutoSizeMode.Vertical;

            labelControlFirmwareUpgradeNotInstalled.AllowHtmlString = true;
            labelControlFirmwareUpgradeNotInstalled.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlFirmwareUpgradeNotInstalled.Appearance.Options.UseTextOptions = true;
            labelControlFirmwareUpgradeNotInstalled.AutoSizeMode = LabelAutoSizeMode.Vertical;

            // Both result boxes stay hidden until timer_Tick picks one after an upgrade.
            layoutControlItemInfotext.Visibility= DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemInfotext2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Init layout settings
        /// </summary>
        /// <param name="aSMC5dSettings">SMC5D settings</param>
        public void InitLayout(SMC5dSettings aSMC5dSettings) {
            // With null settings the saved layout is not applied, and the boxes keep the hidden
            // state set in the constructor.
            if(aSMC5dSettings != null) {
                LayoutAdminHelper lah = new LayoutAdminHelper();
                // Restores the layout stored under the key "UpgradeControl"; the result boxes are
                // hidden again afterwards so that no result shows before an upgrade runs.
                lah.Get(this.layoutControl, (XtraForm)null, "UpgradeControl", aSMC5dSettings.LayoutSettings).Init();

                // Hide info boxes
                layoutControlItemInfotext.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemInfotext2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Init control
        /// </summary>
        ///  <param name="aConnector">Connector to device</param> 
        /// <param name="aFirmwareFile">Firmware update file</param>
        public void Init(Connector aConnector, string aFirmwareFile) {
            // Must run before an Upgrade click, because the click handler dereferences myConnector
            // whenever the text box is non-empty and this file exists.
            myConnector = aConnector;
            myFirmwareFile = aFirmwareFile;
        }


        private void simpleButtonUpdate_Click(object sender, EventArgs e) {
            // Nothing happens unless a path is entered, the firmware file given to Init exists,
            // and the device is connected (Connector.Enabled); the click is then silently ignored.
            if((textEditFile.Text.Length > 0) && File.Exists(myFirmwareFile)) {
                if(myConnector.Enabled) {
                    // Kept so timer_Tick can tell whether the version reported after the upgrade
                    // differs from this one.
                    myStartVersion = myConnector.Version; // Get version before update
                    // The header is read from the path in the text box, while the child update
                    // receives myFirmwareFile from Init. ReadBytes returns fewer than 16 bytes if
                    // the file is shorter.
                    BinaryReader binaryReader = new BinaryReader(new FileStream(textEditFile.Text.ToString(), FileMode.Open));
                    byte[] newVersion = binaryReader.ReadBytes(16);
                    binaryReader.Close();

                    // Set device into update mode
                    myConnector.Get().SET_UPGRADE_MODE(newVersion);

                    // Add update controller as child
                    myUpdateControl.Init(myConnector, myFirmwareFile);
                    // Adds the child on top of the layout so that it shows the update progress.
                    Controls.Add(myUpdateControl);
                    myUpdateControl.Show();

                    // Start update
                    myUpdateControl.StartUpdate();
                    // Interval is never set, so the Windows Forms default of 100 ms applies.
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// Turns the path box, browse button and Upgrade button on or off together.
        /// </summary>
        private void UpgradeStatus(bool aEnabled) {
            textEditFile.Enabled = aEnabled;
            simpleButtonFile.Enabled = aEnabled;
            simpleButtonUpdate.Enabled = aEnabled;
        }

        /// <summary>
        /// Only fills the text box; myFirmwareFile is still the path given to Init.
        /// </summary>
        private void simpleButtonFile_Click(object sender, EventArgs e) {
            // Open dir dialog
            using(OpenFileDialog openFileDialog = new OpenFileDialog() { Filter = "Upgrade file (*.upgrade) | *.upgrade", FilterIndex = 1, }) {
                if(openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    textEditFile.Text = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Indicates that update is in progress
        /// </summary>
        public bool IsRunUpgrade { get { return myUpdateControl.IsRunUpdate; } }

        /// <summary>
        /// Indicates that update is ended (complete, canceled or failed)
        /// </summary>
        public bool IsFinishedUpgrade { get { return myUpdateControl.IsFinishedUpdate; } }

        private void timer_Tick(object sender, EventArgs e) {
            if(IsFinishedUpgrade) {
                // The counter is checked before it is incremented, so with 100 ms ticks the check
                // first passes at counter 51, roughly 5.1 s after the finish.
                if(myCounter > 50) { // 5sec after update
                    // If the device is not reconnected yet or reports version -1, the check is
                    // retried on every later tick and the timer keeps running.
                    if(myConnector.Enabled && (myConnector.Version != -1)) {
                        // Refresh VersionGlobpos to check if update worked
                        myConnector.RefreshGlobPos();
                        // An unchanged version shows the "could not be installed" box; any other
                        // version shows the "completed" box.
                        if(myStartVersion == myConnector.Version) {
                            layoutControlItemInfotext.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        } else {
                            layoutControlItemInfotext2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        myUpdateControl.Visible = false;
                        timer.Stop();
                    }
                }
                myCounter++;
            } else {
                // While the update has not finished, the counter is held at 0 and the inputs are
                // disabled while IsRunUpgrade is true.
                myCounter = 0;
                UpgradeStatus(!IsRunUpgrade);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing) {
            // components owns the timer, so disposing it also stops and releases the timer.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in code. The path box and browse button share the top row, the Upgrade
        /// button spans the second row, and the two result boxes sit below them.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeControl));
            this.simpleButtonFile = new SimpleButton();
            this.textEditFile = new TextEdit();
            this.simpleButtonUpdate = new SimpleButton();
            this.timer = new Timer(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFileButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUpgrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlFirmwareUpgradeNotInstalled = new LabelControl();
            this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlFirmwareUpgradeComplete = new LabelControl();
            this.layoutControlItemInfotext2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpgrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext2)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonFile
            // 
            this.simpleButtonFile.Location = new Point(357, 12);
            this.simpleButtonFile.Name = "simpleButtonFile";
            this.simpleButtonFile.Size = new Size(96, 22);
            this.simpleButtonFile.StyleController = this.layoutControl;
            this.simpleButtonFile.TabIndex = 0;
            this.simpleButtonFile.Text = "...";
            this.simpleButtonFile.Click += new EventHandler(this.simpleButtonFile_Click);
            // 
            // textEditFile
            // 
            this.textEditFile.Location = new Point(32, 12);
            this.textEditFile.Name = "textEditFile";
            this.textEditFile.Size = new Size(321, 20);
            this.textEditFile.StyleController = this.layoutControl;
            this.textEditFile.TabIndex = 1;
            // 
            // simpleButtonUpdate
            // 
            this.simpleButtonUpdate.Location = new Point(12, 38);
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            this.simpleButtonUpdate.Size = new Size(441, 22);
            this.simpleButtonUpdate.StyleController = this.layoutControl;
            this.simpleButtonUpdate.TabIndex = 3;
            this.simpleButtonUpdate.Text = "Upgrade";
            this.simpleButtonUpdate.Click += new EventHandler(this.simpleButtonUpdate_Click);
            // 
            // timer
            // 
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlFirmwareUpgradeComplete);
            this.layoutControl.Controls.Add(this.labelControlFirmwareUpgradeNotInstalled);
            this.layoutControl.Controls.Add(this.textEditFile);
            this.layoutControl.Controls.Add(this.simpleButtonUpdate);
            this.layoutControl.Controls.Add(this.simpleButtonFile);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new Size(465, 204);
            this.layoutControl.TabIndex = 36;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItemFile,
                this.layoutControlItemFileButton,
                this.layoutControlItemInfotext,
                this.layoutControlItemInfotext2,
                this.layoutControlItemUpgrade});
            this.Root.Name = "Root";
            this.Root.Size = new Size(465, 204);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemFile
            // 
            this.layoutControlItemFile.Control = this.textEditFile;
            this.layoutControlItemFile.CustomizationFormText = "[File]";
            this.layoutControlItemFile.Location = new Point(0, 0);
            this.layoutControlItemFile.Name = "layoutControlItemFile";
            this.layoutControlItemFile.Size = new Size(345, 26);
            this.layoutControlItemFile.Text = "File";
            this.layoutControlItemFile.TextSize = new Size(16, 13);
            // 
            // layoutControlItemFileButton
            // 
            this.layoutControlItemFileButton.Control = this.simpleButtonFile;
            this.layoutControlItemFileButton.CustomizationFormText = "[File Button]";
            this.layoutControlItemFileButton.Location = new Point(345, 0);
            this.layoutControlItemFileButton.Name = "layoutControlItemFileButton";
            this.layoutControlItemFileButton.Size = new Size(100, 26);
            this.layoutControlItemFileButton.Text = "File";
            this.layoutControlItemFileButton.TextSize = new Size(0, 0);
            this.layoutControlItemFileButton.TextVisible = false;
            // 
            // layoutControlItemUpgrade
            // 
            this.layoutControlItemUpgrade.Control = this.simpleButtonUpdate;
            this.layoutControlItemUpgrade.CustomizationFormText = "[Upgrade Button]";
            this.layoutControlItemUpgrade.Location = new Point(0, 26);
            this.layoutControlItemUpgrade.Name = "layoutControlItemUpgrade";
            this.layoutControlItemUpgrade.Size = new Size(445, 26);
            this.layoutControlItemUpgrade.Text = "Upgrade";
            this.layoutControlItemUpgrade.TextSize = new Size(0, 0);
            this.layoutControlItemUpgrade.TextVisible = false;
            // 
            // labelControlFirmwareUpgradeNotInstalled
            // 
            this.labelControlFirmwareUpgradeNotInstalled.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControlFirmwareUpgradeNotInstalled.ImageOptions.ImageIndex = 2;
            this.labelControlFirmwareUpgradeNotInstalled.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlFirmwareUpgradeNotInstalled.ImageOptions.SvgImageSize = new Size(32, 32);
            this.labelControlFirmwareUpgradeNotInstalled.Location = new Point(12, 64);
            this.labelControlFirmwareUpgradeNotInstalled.Name = "labelControlFirmwareUpgradeNotInstalled";
            this.labelControlFirmwareUpgradeNotInstalled.Size = new Size(227, 36);
            this.labelControlFirmwareUpgradeNotInstalled.StyleController = this.layoutControl;
            this.labelControlFirmwareUpgradeNotInstalled.TabIndex = 33;
            this.labelControlFirmwareUpgradeNotInstalled.Text = "Firmware upgrade could not be installed!";
            // 
            // layoutControlItemInfotext
            // 
            this.layoutControlItemInfotext.Control = this.labelControlFirmwareUpgradeNotInstalled;
            this.layoutControlItemInfotext.CustomizationFormText = "[Infotext Firmware Upgrade Could Not Be Installed]";
            this.layoutControlItemInfotext.Location = new Point(0, 52);
            this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
            this.layoutControlItemInfotext.Size = new Size(445, 40);
            this.layoutControlItemInfotext.Text = "Firmware upgrade could not be installed!";
            this.layoutControlItemInfotext.TextSize = new Size(0, 0);
            this.layoutControlItemInfotext.TextVisible = false;
            // 
            // labelControlFirmwareUpgradeComplete
            // 
            this.labelControlFirmwareUpgradeComplete.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControlFirmwareUpgradeComplete.ImageOptions.ImageIndex = 2;
            this.labelControlFirmwareUpgradeComplete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControlFirmwareUpgradeComplete.ImageOptions.SvgImageSize = new Size(32, 32);
            this.labelControlFirmwareUpgradeComplete.Location = new Point(12, 104);
            this.labelControlFirmwareUpgradeComplete.Name = "labelControlFirmwareUpgradeComplete";
            this.labelControlFirmwareUpgradeComplete.Size = new Size(173, 36);
            this.labelControlFirmwareUpgradeComplete.StyleController = this.layoutControl;
            this.labelControlFirmwareUpgradeComplete.TabIndex = 34;
            this.labelControlFirmwareUpgradeComplete.Text = "Firmware upgrade completed";
            // 
            // layoutControlItemInfotext2
            // 
            this.layoutControlItemInfotext2.Control = this.labelControlFirmwareUpgradeComplete;
            this.layoutControlItemInfotext2.CustomizationFormText = "[Infotext Firmware Upgrade Completed]";
            this.layoutControlItemInfotext2.Location = new Point(0, 92);
            this.layoutControlItemInfotext2.Name = "layoutControlItemInfotext2";
            this.layoutControlItemInfotext2.Size = new Size(445, 92);
            this.layoutControlItemInfotext2.Text = "Firmware upgrade completed";
            this.layoutControlItemInfotext2.TextSize = new Size(0, 0);
            this.layoutControlItemInfotext2.TextVisible = false;
            // 
            // UpgradeControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UpgradeControl";
            this.Size = new Size(465, 204);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpgrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
