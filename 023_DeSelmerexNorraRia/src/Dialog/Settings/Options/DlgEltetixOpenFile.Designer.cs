using De.Selmerex.Layout;
namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
	public class DlgEltetixOpenFile : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.RadioGroup radioGroupDrawing;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOpen;
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DlgEltetixOpenFile"/> Klasse.
        /// </summary>
        public DlgEltetixOpenFile(NorraRiaApp aParent)
        {
            InitializeComponent();
            myLayoutControlAdmin = (new LayoutAdmin()).Get(layoutControl, this, aParent, "DlgEltetixOpenFile");
            myLayoutControlAdmin.Init();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing(e);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [to original].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [to original]; otherwise, <c>false</c>.
        /// </value>
        public bool ToOriginal
        {
            get
            {
                if (radioGroupDrawing.SelectedIndex == 0)
                {
                    return false;
                }
                return true;
            }

            set
            {
                if (value)
                {
                    radioGroupDrawing.SelectedIndex = 1;
                }
                else
                {
                    radioGroupDrawing.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [to original right].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [to original right]; otherwise, <c>false</c>.
        /// </value>
        public bool ToOriginalRight
        {
            get
            {
                if (radioGroupDrawing.SelectedIndex == 2)
                {
                    return true;
                }

                return false;
            }

            set
            {
                if (value)
                {
                    radioGroupDrawing.SelectedIndex = 2;
                }
            }
        }
        
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
			this.radioGroupDrawing = new DevExpress.XtraEditors.RadioGroup();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOpen = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDrawing.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOpen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// radioGroupDrawing
			// 
			this.radioGroupDrawing.Location = new System.Drawing.Point(12, 12);
			this.radioGroupDrawing.Name = "radioGroupDrawing";
			this.radioGroupDrawing.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "auf Nullpunkt setzen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "auf Original Position setzen"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "auf Nullpunkt (unten rechts) setzen")});
			this.radioGroupDrawing.Size = new System.Drawing.Size(559, 75);
			this.radioGroupDrawing.StyleController = this.layoutControl;
			this.radioGroupDrawing.TabIndex = 1;
			// 
			// layoutControl
			// 
			this.layoutControl.AllowCustomization = false;
			this.layoutControl.Controls.Add(this.simpleButtonOK);
			this.layoutControl.Controls.Add(this.radioGroupDrawing);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(583, 191);
			this.layoutControl.TabIndex = 4;
			this.layoutControl.Text = "layoutControl1";
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonOK.Location = new System.Drawing.Point(12, 91);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(559, 88);
			this.simpleButtonOK.StyleController = this.layoutControl;
			this.simpleButtonOK.TabIndex = 3;
			this.simpleButtonOK.Text = "OK";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOpen,
			this.layoutControlItem1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(583, 191);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemOpen
			// 
			this.layoutControlItemOpen.Control = this.radioGroupDrawing;
			this.layoutControlItemOpen.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOpen.Name = "layoutControlItemOpen";
			this.layoutControlItemOpen.Size = new System.Drawing.Size(563, 79);
			this.layoutControlItemOpen.Text = "Nach dem Öffnen der Datei, Zeichnung";
			this.layoutControlItemOpen.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.simpleButtonOK;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 79);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(27, 26);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(563, 92);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.TextVisible = false;
			// 
			// DlgEltetixOpenFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(583, 191);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgEltetixOpenFile";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nach dem Öffnen der Datei, Zeichnung";
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDrawing.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOpen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
