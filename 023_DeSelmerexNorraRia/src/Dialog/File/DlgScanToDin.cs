/*
 * Dialog for DIN 66025 output that asks whether to write lines or points and which flight altitude
 * to use. The caller sets and reads FlightHeight and Vectors around showing it, and the OK and
 * Cancel buttons supply the DialogResult. The constructor obtains a layout admin for the layout
 * control under the key "DlgScanToDin" and initializes it, and OnClosing disposes that admin.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Layout;
using DevExpress.XtraEditors;


namespace De.Selmerex.NorraRia.Dialog.File
{
    public class DlgScanToDin : XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SpinEdit spinEditFlight;
        private DevExpress.XtraEditors.RadioGroup radioGroupSelect;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutputAs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFlightAltitude;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
        /// <summary>
        /// Lives from the constructor until OnClosing, which disposes it and sets the field to
        /// null.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin = null;
        private System.ComponentModel.Container components = null;
        
        public DlgScanToDin(NorraRiaApp aParent)
        {
            InitializeComponent();
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditFlight);
            myLayoutControlAdmin = (new LayoutAdmin()).Get(layoutControl, this, aParent, "DlgScanToDin");
            myLayoutControlAdmin.Init();
        }

        protected override void OnClosing (CancelEventArgs e)
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing (e);
        }

        public double FlightHeight {
            // EditValue must hold a decimal, or the cast throws; 12.5m gives 12.5.
            get { return (double)((System.Decimal)spinEditFlight.EditValue); }
            set { spinEditFlight.EditValue = (Decimal)value; }
        }

        public bool Vectors {
            get { 
                // Item 0 is "lines" and item 1 is "points", so true means lines. Any other index,
                // including -1 for no selection, gives false.
                if (radioGroupSelect.SelectedIndex == 0) {
                    return true;
                }
                else {
                    return false;
                }
            }

            set { 
                if (value) {
                    radioGroupSelect.SelectedIndex = 0;
                }
                else {
                    radioGroupSelect.SelectedIndex = 1;
                }
            }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// OK and Cancel carry DialogResult values, so a click on either closes the modal dialog
        /// with that result without needing a handler.
        /// </summary>
        private void InitializeComponent() {
            spinEditFlight = new DevExpress.XtraEditors.SpinEdit();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            buttonOK = new DevExpress.XtraEditors.SimpleButton();
            radioGroupSelect = new DevExpress.XtraEditors.RadioGroup();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemOutputAs = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemFlightAltitude = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(spinEditFlight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radioGroupSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOutputAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFlightAltitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemCancel)).BeginInit();
            SuspendLayout();
            // 
            // spinEditFlight
            // 
            spinEditFlight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            spinEditFlight.Location = new System.Drawing.Point(78, 81);
            spinEditFlight.Name = "spinEditFlight";
            spinEditFlight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditFlight.Properties.MaskSettings.Set("mask", "f3");
            spinEditFlight.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            spinEditFlight.Size = new System.Drawing.Size(384, 20);
            spinEditFlight.StyleController = layoutControl;
            spinEditFlight.TabIndex = 9;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(spinEditFlight);
            layoutControl.Controls.Add(buttonCancel);
            layoutControl.Controls.Add(buttonOK);
            layoutControl.Controls.Add(radioGroupSelect);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(631, 223, 650, 400);
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(474, 139);
            layoutControl.TabIndex = 10;
            layoutControl.Text = "layoutControl1";
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonCancel.Location = new System.Drawing.Point(239, 105);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(223, 22);
            buttonCancel.StyleController = layoutControl;
            buttonCancel.TabIndex = 2;
            buttonCancel.Text = "Cancel";
            // 
            // buttonOK
            // 
            buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonOK.Location = new System.Drawing.Point(12, 105);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(223, 22);
            buttonOK.StyleController = layoutControl;
            buttonOK.TabIndex = 1;
            buttonOK.Text = "OK";
            // 
            // radioGroupSelect
            // 
            radioGroupSelect.Location = new System.Drawing.Point(78, 12);
            radioGroupSelect.Name = "radioGroupSelect";
            radioGroupSelect.Properties.Columns = 1;
            radioGroupSelect.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "lines"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "points")});
            radioGroupSelect.Size = new System.Drawing.Size(384, 65);
            radioGroupSelect.StyleController = layoutControl;
            radioGroupSelect.TabIndex = 0;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItemOutputAs,
            layoutControlItemFlightAltitude,
            layoutControlItemOK,
            layoutControlItemCancel});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(474, 139);
            Root.TextVisible = false;
            // 
            // layoutControlItemOutputAs
            // 
            layoutControlItemOutputAs.Control = radioGroupSelect;
            layoutControlItemOutputAs.CustomizationFormText = "[Output As Lines/Points]";
            layoutControlItemOutputAs.Location = new System.Drawing.Point(0, 0);
            layoutControlItemOutputAs.Name = "layoutControlItemOutputAs";
            layoutControlItemOutputAs.Size = new System.Drawing.Size(454, 69);
            layoutControlItemOutputAs.Text = "Output as";
            layoutControlItemOutputAs.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItemFlightAltitude
            // 
            layoutControlItemFlightAltitude.Control = spinEditFlight;
            layoutControlItemFlightAltitude.CustomizationFormText = "[Flight Altitude]";
            layoutControlItemFlightAltitude.Location = new System.Drawing.Point(0, 69);
            layoutControlItemFlightAltitude.Name = "layoutControlItemFlightAltitude";
            layoutControlItemFlightAltitude.Size = new System.Drawing.Size(454, 24);
            layoutControlItemFlightAltitude.Text = "Flight altitude";
            layoutControlItemFlightAltitude.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItemOK
            // 
            layoutControlItemOK.Control = buttonOK;
            layoutControlItemOK.CustomizationFormText = "[OK Button]";
            layoutControlItemOK.Location = new System.Drawing.Point(0, 93);
            layoutControlItemOK.Name = "layoutControlItemOK";
            layoutControlItemOK.Size = new System.Drawing.Size(227, 26);
            layoutControlItemOK.Text = "OK";
            layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            layoutControlItemCancel.Control = buttonCancel;
            layoutControlItemCancel.CustomizationFormText = "[Cancel Button]";
            layoutControlItemCancel.Location = new System.Drawing.Point(227, 93);
            layoutControlItemCancel.Name = "layoutControlItemCancel";
            layoutControlItemCancel.Size = new System.Drawing.Size(227, 26);
            layoutControlItemCancel.Text = "Cancel";
            layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemCancel.TextVisible = false;
            // 
            // DlgScanToDin
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(474, 139);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgScanToDin";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Din 66025 output";
            ((System.ComponentModel.ISupportInitialize)(spinEditFlight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(radioGroupSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOutputAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFlightAltitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemCancel)).EndInit();
            ResumeLayout(false);

        }
    }
}
