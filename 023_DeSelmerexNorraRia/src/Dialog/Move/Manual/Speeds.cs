/*
 * Lets the user choose one of four manual-move speed modes and edit three rows of per-axis speeds
 * (X/Y, Z, A, B/C). Both the mode and the speeds are copied into the document's
 * Settings.ManualMove. The radio group picks the mode. UpdateView then enables only the editor row
 * that belongs to that mode, and SaveSpeed writes a matching one-hot set of Speeds flags. Any edit
 * in any of the twelve spin editors copies all twelve values into Speed1, Speed2 and Speed3.
 * Nothing reaches the settings until Init has stored the document.
 */
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Layout;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
    /// <summary>
    /// Mapping used throughout: radio index 1 enables the editors ending in 1 (labelled "2."),
    /// exposed as SpeedXY1, SpeedZ1 and so on, and saved to Speed1. Index 2 enables the editors
    /// ending in 11 (label "3.", Speed2). Index 3 enables those ending in 111 (label "4.", Speed3).
    /// Index 0 ("1. Step by step") enables none.
    /// </summary>
    public class Speeds : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Target of every settings write. It is null until Init runs, and while it is null both
        /// the edit handler and SaveSpeed skip their writes.
        /// </summary>
        private NorraRiaDoc myDocument;
        private GeneralSettings mySettings;
        /// <summary>
        /// Built on the first Init only; later Init calls keep using this instance for
        /// layoutControl.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;

        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Editors B1, A1, Z1 and XY1 form the first editable row: radio index 1, label "2.",
        /// settings Speed1.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedB1;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedA1;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedZ1;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedXY1;
        /// <summary>
        /// Layout items place the four rows of the grid: the radio group at y 0, and the editor
        /// rows at y 72, 96 and 120.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedXY1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB1;
        /// <summary>
        /// Second editable row (names ending in 11): radio index 2, label "3.", settings Speed2.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedXY11;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedZ11;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedA11;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedB11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedXY2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB2;
        /// <summary>
        /// Third editable row (names ending in 111): radio index 3, label "4.", settings Speed3.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedXY111;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedZ111;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedA111;
        private DevExpress.XtraEditors.SpinEdit floatingUpDownSpeedB111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedXY3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB3;
        /// <summary>
        /// Holds four items (indices 0 to 3) in two columns. Its selected index is the mode that
        /// UpdateView acts on and SelectedRadioIndex exposes.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRadio;

        // -------------------------------------------------------------------------------------------------------

        public Speeds()
        {
            // Creates the editors that the hooks below attach to, so this call must come first.
            InitializeComponent();

            // Passes each of the twelve spin editors to
            // AutoSelect.EnableAutoSelectAllOnFirstMouseUp, so every row and axis gets the same
            // treatment.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedXY1);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedXY11);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedXY111);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedZ1);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedZ11);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedZ111);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedA1);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedA11);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedA111);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedB1);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedB11);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(floatingUpDownSpeedB111);

            // All twelve editors share one handler, because it copies every value regardless of
            // which editor changed. It is attached after InitializeComponent, so the designer's
            // initial EditValue of 1 does not trigger it.
            floatingUpDownSpeedXY1.EditValueChanged += floatingUpDownSpeed_EditValueChanged;
            floatingUpDownSpeedXY11.EditValueChanged += floatingUpDownSpeed_EditValueChanged;
            floatingUpDownSpeedXY111.EditValueChanged += floatingUpDownSpeed_EditValueChanged;

            floatingUpDownSpeedZ1.EditValueChanged += floatingUpDownSpeed_EditValueChanged;
            floatingUpDownSpeedZ11.EditValueChanged += floatingUpDownSpeed_EditValueChanged;
            floatingUpDownSpeedZ111.EditValueChanged += floatingUpDownSpeed_EditValueChanged;

            floatingUpDownSpeedA1.EditValueChanged += floatingUpDownSpeed_EditValueChanged;
            floatingUpDownSpeedA11.EditValueChanged += floatingUpDownSpeed_EditValueChanged;
            floatingUpDownSpeedA111.EditValueChanged += floatingUpDownSpeed_EditValueChanged;

            floatingUpDownSpeedB1.EditValueChanged += floatingUpDownSpeed_EditValueChanged;
            floatingUpDownSpeedB11.EditValueChanged += floatingUpDownSpeed_EditValueChanged;
            floatingUpDownSpeedB111.EditValueChanged += floatingUpDownSpeed_EditValueChanged;
        }
        // -------------------------------------------------------------------------------------------------------

        private Control GetActiveContol(Control aControl)
        {
            // Follows ActiveControl down through nested ContainerControl instances and returns the
            // first control that is not a container. If a container has no active control, the
            // recursion receives null, IsContainerControl returns false for it, and null comes
            // back.
            if (IsContainerControl(aControl))
            {
                return GetActiveContol(((ContainerControl)aControl).ActiveControl);
            }

            return aControl;

        }
        // -------------------------------------------------------------------------------------------------------

        private bool IsContainerControl(Control aControl)
        {
            // The is test is false for null, which is what stops GetActiveContol at a container
            // that has no active control.
            if (aControl is ContainerControl)
            {
                return true;
            }

            return false;

        }
        // -------------------------------------------------------------------------------------------------------

        public void Init(NorraRiaApp aParent)
        {
            // The document must be stored before UpdateView runs; otherwise SaveSpeed would see
            // null and skip the flags for the current selection.
            myDocument = aParent.Document;
            // Applies the current radio index to editor enabling and to the Speeds flags. It reads
            // no values from the settings back into the editors.
            UpdateView();

            // Keeps a repeated Init from creating a second admin, while the document and view are
            // still refreshed on every call.
            if (myLayoutControlAdmin == null)
            {
                // Hands the layout control, the parent and the "SpeedsControl" key to
                // LayoutAdmin.Get. Init is called on the result once, straight after creation.
                myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, null, aParent, "SpeedsControl");
                myLayoutControlAdmin.Init();
            }
        }
        // -------------------------------------------------------------------------------------------------------

        private void floatingUpDownSpeed_EditValueChanged(object sender, EventArgs e)
        {
            // Before Init, edits change only the editors. After Init, each edit rewrites all
            // twelve settings values, not just the changed one. Setting a Speed property from code
            // raises EditValueChanged too, so that also writes.
            if (myDocument != null)
            {
                // Each getter unboxes EditValue to decimal, so every editor must hold a decimal.
                // If one holds null or another type, this throws here and the assignments after it
                // do not run.
                myDocument.Settings.ManualMove.Speed1.XY = SpeedXY1;
                myDocument.Settings.ManualMove.Speed2.XY = SpeedXY2;
                myDocument.Settings.ManualMove.Speed3.XY = SpeedXY3;

                myDocument.Settings.ManualMove.Speed1.Z = SpeedZ1;
                myDocument.Settings.ManualMove.Speed2.Z = SpeedZ2;
                myDocument.Settings.ManualMove.Speed3.Z = SpeedZ3;

                myDocument.Settings.ManualMove.Speed1.A = SpeedA1;
                myDocument.Settings.ManualMove.Speed2.A = SpeedA2;
                myDocument.Settings.ManualMove.Speed3.A = SpeedA3;

                myDocument.Settings.ManualMove.Speed1.B = SpeedB1;
                myDocument.Settings.ManualMove.Speed2.B = SpeedB2;
                myDocument.Settings.ManualMove.Speed3.B = SpeedB3;
            }
        }
        // -------------------------------------------------------------------------------------------------------

        public int SelectedRadioIndex
        {
            set
            {
                // Setting a different index raises SelectedIndexChanged, which runs UpdateView and
                // so also updates enabling and the Speeds flags.
                radioGroupSpeed.SelectedIndex = value;
            }

            get
            {
                return radioGroupSpeed.SelectedIndex;
            }
        }
        // -------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedXY1Control
        {
            // Hands out the editor itself rather than its value; the other Control properties do
            // the same for their editors.
            get { return floatingUpDownSpeedXY1; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedXY1
        {
            get
            {
                // Unboxing cast: EditValue must be a boxed decimal. The designer sets it to 1, and
                // the "f3" mask shows three decimal places.
                return (decimal)floatingUpDownSpeedXY1.EditValue;
            }

            set
            {
                // Assigning raises EditValueChanged, so once Init has run this also pushes all
                // twelve values to the settings.
                floatingUpDownSpeedXY1.EditValue = value;
            }
        }
        //--------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedXY2Control
        {
            get { return floatingUpDownSpeedXY11; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedXY2
        {
            get
            {
                // Reads the editor ending in 11, the row that radio index 2 enables and that is
                // saved to Speed2.
                return (decimal)floatingUpDownSpeedXY11.EditValue;
            }

            set
            {
                floatingUpDownSpeedXY11.EditValue = value;
            }
        }

        // -------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedXY3Control
        {
            get { return floatingUpDownSpeedXY111; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedXY3
        {
            get
            {
                // Reads the editor ending in 111, the row that radio index 3 enables and that is
                // saved to Speed3.
                return (decimal)floatingUpDownSpeedXY111.EditValue;
            }

            set
            {
                floatingUpDownSpeedXY111.EditValue = value;
            }
        }
        //--------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedZ1Control
        {
            get { return floatingUpDownSpeedZ1; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedZ1
        {
            get
            {
                // The Z editors carry no Visible setting in the designer, unlike the A and B/C
                // editors.
                return (decimal)floatingUpDownSpeedZ1.EditValue;
            }

            set
            {
                floatingUpDownSpeedZ1.EditValue = value;
            }
        }
        //--------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedZ2Control
        {
            get { return floatingUpDownSpeedZ11; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedZ2
        {
            get
            {
                return (decimal)floatingUpDownSpeedZ11.EditValue;
            }

            set
            {
                floatingUpDownSpeedZ11.EditValue = value;
            }
        }

        // -------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedZ3Control
        {
            get { return floatingUpDownSpeedZ111; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedZ3
        {
            get
            {
                return (decimal)floatingUpDownSpeedZ111.EditValue;
            }

            set
            {
                floatingUpDownSpeedZ111.EditValue = value;
            }
        }
        //--------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedA1Control
        {
            get { return floatingUpDownSpeedA1; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedA1
        {
            get
            {
                // The designer marks every A and B/C editor Visible = false. Their values are
                // still read and written here and by the edit handler.
                return (decimal)floatingUpDownSpeedA1.EditValue;
            }

            set
            {
                floatingUpDownSpeedA1.EditValue = value;
            }
        }
        //--------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedA2Control
        {
            get { return floatingUpDownSpeedA11; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedA2
        {
            get
            {
                return (decimal)floatingUpDownSpeedA11.EditValue;
            }

            set
            {
                floatingUpDownSpeedA11.EditValue = value;
            }
        }
        // -------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedA3Control
        {
            get { return floatingUpDownSpeedA111; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedA3
        {
            get
            {
                return (decimal)floatingUpDownSpeedA111.EditValue;
            }

            set
            {
                floatingUpDownSpeedA111.EditValue = value;
            }
        }
        //--------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedB1Control
        {
            get { return floatingUpDownSpeedB1; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedB1
        {
            get
            {
                return (decimal)floatingUpDownSpeedB1.EditValue;
            }

            set
            {
                floatingUpDownSpeedB1.EditValue = value;
            }
        }
        // -------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedB2Control
        {
            get { return floatingUpDownSpeedB11; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedB2
        {
            get
            {
                return (decimal)floatingUpDownSpeedB11.EditValue;
            }

            set
            {
                floatingUpDownSpeedB11.EditValue = value;
            }
        }
        // -------------------------------------------------------------------------------------------------------

        public DevExpress.XtraEditors.SpinEdit SpeedB3Control
        {
            get { return floatingUpDownSpeedB111; }
        }
        // -------------------------------------------------------------------------------------------------------

        public decimal SpeedB3
        {
            get
            {
                return (decimal)floatingUpDownSpeedB111.EditValue;
            }

            set
            {
                floatingUpDownSpeedB111.EditValue = value;
            }
        }
        // -------------------------------------------------------------------------------------------------------

        private void radioGroupSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every index change, including changes made through SelectedRadioIndex.
            UpdateView();
        }
        // -------------------------------------------------------------------------------------------------------

        private void UpdateView()
        {
            // Brackets the twelve Enabled changes so the layout control updates once for the batch
            // rather than once per change.
            layoutControl.BeginUpdate();
            // The four checks exclude each other. An index outside 0 to 3 matches none, so the
            // enabling and the flags stay as they were.
            if (radioGroupSpeed.SelectedIndex == 0)
            {
                // Index 0 disables every editor, so no row can be edited in step-by-step mode.
                floatingUpDownSpeedXY1.Enabled = false;
                floatingUpDownSpeedZ1.Enabled = false;
                floatingUpDownSpeedA1.Enabled = false;
                floatingUpDownSpeedB1.Enabled = false;

                floatingUpDownSpeedXY11.Enabled = false;
                floatingUpDownSpeedZ11.Enabled = false;
                floatingUpDownSpeedA11.Enabled = false;
                floatingUpDownSpeedB11.Enabled = false;

                floatingUpDownSpeedXY111.Enabled = false;
                floatingUpDownSpeedZ111.Enabled = false;
                floatingUpDownSpeedA111.Enabled = false;
                floatingUpDownSpeedB111.Enabled = false;

                // Example: index 0 writes Speeds = [true, false, false, false].
                SaveSpeed(true, false, false, false);
            }

            if (radioGroupSpeed.SelectedIndex == 1)
            {
                // Index 1 enables only the row ending in 1, whose values go to Speed1.
                floatingUpDownSpeedXY1.Enabled = true;
                floatingUpDownSpeedZ1.Enabled = true;
                floatingUpDownSpeedA1.Enabled = true;
                floatingUpDownSpeedB1.Enabled = true;

                floatingUpDownSpeedXY11.Enabled = false;
                floatingUpDownSpeedZ11.Enabled = false;
                floatingUpDownSpeedA11.Enabled = false;
                floatingUpDownSpeedB11.Enabled = false;

                floatingUpDownSpeedXY111.Enabled = false;
                floatingUpDownSpeedZ111.Enabled = false;
                floatingUpDownSpeedA111.Enabled = false;
                floatingUpDownSpeedB111.Enabled = false;

                // Speeds becomes [false, true, false, false], so the true flag sits at the
                // position equal to the radio index.
                SaveSpeed(false, true, false, false);
            }

            if (radioGroupSpeed.SelectedIndex == 2)
            {
                floatingUpDownSpeedXY1.Enabled = false;
                floatingUpDownSpeedZ1.Enabled = false;
                floatingUpDownSpeedA1.Enabled = false;
                floatingUpDownSpeedB1.Enabled = false;

                // Index 2 enables only the row ending in 11 (Speed2); Speeds becomes [false,
                // false, true, false].
                floatingUpDownSpeedXY11.Enabled = true;
                floatingUpDownSpeedZ11.Enabled = true;
                floatingUpDownSpeedA11.Enabled = true;
                floatingUpDownSpeedB11.Enabled = true;

                floatingUpDownSpeedXY111.Enabled = false;
                floatingUpDownSpeedZ111.Enabled = false;
                floatingUpDownSpeedA111.Enabled = false;
                floatingUpDownSpeedB111.Enabled = false;

                SaveSpeed(false, false, true, false);
            }
            if (radioGroupSpeed.SelectedIndex == 3)
            {
                floatingUpDownSpeedXY1.Enabled = false;
                floatingUpDownSpeedZ1.Enabled = false;
                floatingUpDownSpeedA1.Enabled = false;
                floatingUpDownSpeedB1.Enabled = false;

                floatingUpDownSpeedXY11.Enabled = false;
                floatingUpDownSpeedZ11.Enabled = false;
                floatingUpDownSpeedA11.Enabled = false;
                floatingUpDownSpeedB11.Enabled = false;

                // Index 3 enables only the row ending in 111 (Speed3); Speeds becomes [false,
                // false, false, true].
                floatingUpDownSpeedXY111.Enabled = true;
                floatingUpDownSpeedZ111.Enabled = true;
                floatingUpDownSpeedA111.Enabled = true;
                floatingUpDownSpeedB111.Enabled = true;

                SaveSpeed(false, false, false, true);
            }

            // Pairs with BeginUpdate above; no branch returns early, so every path reaches it.
            layoutControl.EndUpdate();
        }
        // -------------------------------------------------------------------------------------------------------

        private void SaveSpeed(bool aSpeed0, bool aSpeed1, bool aSpeed2, bool aSpeed3)
        {
            // Without a document the flags are dropped, not kept. The UpdateView call inside Init
            // writes them once the document is set.
            if (myDocument != null)
            {
                // All four positions are written on every call, so a previously set flag is
                // cleared. With UpdateView's arguments, exactly one flag stays true. Speeds must
                // accept indices 0 to 3.
                myDocument.Settings.ManualMove.Speeds[0] = aSpeed0;
                myDocument.Settings.ManualMove.Speeds[1] = aSpeed1;
                myDocument.Settings.ManualMove.Speeds[2] = aSpeed2;
                myDocument.Settings.ManualMove.Speeds[3] = aSpeed3;
            }
        }
        //--------------------------------------------------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal. The base call runs in
            // both cases and disposes child controls such as layoutControl.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //--------------------------------------------------------------------------------------------------------

        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroupSpeed = new DevExpress.XtraEditors.RadioGroup();
            this.floatingUpDownSpeedB1 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedA1 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedZ1 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedXY1 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedXY11 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedZ11 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedA11 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedB11 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedXY111 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedZ111 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedA111 = new DevExpress.XtraEditors.SpinEdit();
            this.floatingUpDownSpeedB111 = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSpeedXY1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpeedXY2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemA2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemB2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpeedXY3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemA3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemB3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemB1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemA1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRadio = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRadio)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.radioGroupSpeed);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedB1);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedA1);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedZ1);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedXY1);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedXY11);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedZ11);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedA11);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedB11);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedXY111);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedZ111);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedA111);
            this.layoutControl.Controls.Add(this.floatingUpDownSpeedB111);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1091, 279, 650, 400);
            this.layoutControl.OptionsView.DrawItemBorders = true;
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(400, 164);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // radioGroupSpeed
            // 
            this.radioGroupSpeed.AutoSizeInLayoutControl = true;
            this.radioGroupSpeed.Location = new System.Drawing.Point(12, 12);
            this.radioGroupSpeed.Name = "radioGroupSpeed";
            this.radioGroupSpeed.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupSpeed.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupSpeed.Properties.Columns = 2;
            this.radioGroupSpeed.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroupSpeed.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1. Step by step"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "2."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "3."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "4.")});
            this.radioGroupSpeed.Size = new System.Drawing.Size(376, 68);
            this.radioGroupSpeed.StyleController = this.layoutControl;
            this.radioGroupSpeed.TabIndex = 10;
            this.radioGroupSpeed.SelectedIndexChanged += new System.EventHandler(this.radioGroupSpeed_SelectedIndexChanged);
            // 
            // floatingUpDownSpeedB1
            // 
            this.floatingUpDownSpeedB1.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedB1.Location = new System.Drawing.Point(310, 84);
            this.floatingUpDownSpeedB1.Name = "floatingUpDownSpeedB1";
            this.floatingUpDownSpeedB1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedB1.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedB1.Size = new System.Drawing.Size(78, 20);
            this.floatingUpDownSpeedB1.StyleController = this.layoutControl;
            this.floatingUpDownSpeedB1.TabIndex = 9;
            this.floatingUpDownSpeedB1.Visible = false;
            // 
            // floatingUpDownSpeedA1
            // 
            this.floatingUpDownSpeedA1.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedA1.Location = new System.Drawing.Point(215, 84);
            this.floatingUpDownSpeedA1.Name = "floatingUpDownSpeedA1";
            this.floatingUpDownSpeedA1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedA1.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedA1.Size = new System.Drawing.Size(67, 20);
            this.floatingUpDownSpeedA1.StyleController = this.layoutControl;
            this.floatingUpDownSpeedA1.TabIndex = 7;
            this.floatingUpDownSpeedA1.Visible = false;
            // 
            // floatingUpDownSpeedZ1
            // 
            this.floatingUpDownSpeedZ1.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedZ1.Location = new System.Drawing.Point(134, 84);
            this.floatingUpDownSpeedZ1.Name = "floatingUpDownSpeedZ1";
            this.floatingUpDownSpeedZ1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedZ1.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedZ1.Size = new System.Drawing.Size(65, 20);
            this.floatingUpDownSpeedZ1.StyleController = this.layoutControl;
            this.floatingUpDownSpeedZ1.TabIndex = 5;
            // 
            // floatingUpDownSpeedXY1
            // 
            this.floatingUpDownSpeedXY1.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedXY1.Location = new System.Drawing.Point(48, 84);
            this.floatingUpDownSpeedXY1.Name = "floatingUpDownSpeedXY1";
            this.floatingUpDownSpeedXY1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedXY1.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedXY1.Size = new System.Drawing.Size(70, 20);
            this.floatingUpDownSpeedXY1.StyleController = this.layoutControl;
            this.floatingUpDownSpeedXY1.TabIndex = 4;
            // 
            // floatingUpDownSpeedXY11
            // 
            this.floatingUpDownSpeedXY11.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedXY11.Location = new System.Drawing.Point(48, 108);
            this.floatingUpDownSpeedXY11.Name = "floatingUpDownSpeedXY11";
            this.floatingUpDownSpeedXY11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedXY11.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedXY11.Size = new System.Drawing.Size(70, 20);
            this.floatingUpDownSpeedXY11.StyleController = this.layoutControl;
            this.floatingUpDownSpeedXY11.TabIndex = 4;
            // 
            // floatingUpDownSpeedZ11
            // 
            this.floatingUpDownSpeedZ11.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedZ11.Location = new System.Drawing.Point(134, 108);
            this.floatingUpDownSpeedZ11.Name = "floatingUpDownSpeedZ11";
            this.floatingUpDownSpeedZ11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedZ11.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedZ11.Size = new System.Drawing.Size(65, 20);
            this.floatingUpDownSpeedZ11.StyleController = this.layoutControl;
            this.floatingUpDownSpeedZ11.TabIndex = 5;
            // 
            // floatingUpDownSpeedA11
            // 
            this.floatingUpDownSpeedA11.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedA11.Location = new System.Drawing.Point(215, 108);
            this.floatingUpDownSpeedA11.Name = "floatingUpDownSpeedA11";
            this.floatingUpDownSpeedA11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedA11.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedA11.Size = new System.Drawing.Size(67, 20);
            this.floatingUpDownSpeedA11.StyleController = this.layoutControl;
            this.floatingUpDownSpeedA11.TabIndex = 7;
            this.floatingUpDownSpeedA11.Visible = false;
            // 
            // floatingUpDownSpeedB11
            // 
            this.floatingUpDownSpeedB11.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedB11.Location = new System.Drawing.Point(310, 108);
            this.floatingUpDownSpeedB11.Name = "floatingUpDownSpeedB11";
            this.floatingUpDownSpeedB11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedB11.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedB11.Size = new System.Drawing.Size(78, 20);
            this.floatingUpDownSpeedB11.StyleController = this.layoutControl;
            this.floatingUpDownSpeedB11.TabIndex = 9;
            this.floatingUpDownSpeedB11.Visible = false;
            // 
            // floatingUpDownSpeedXY111
            // 
            this.floatingUpDownSpeedXY111.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedXY111.Location = new System.Drawing.Point(48, 132);
            this.floatingUpDownSpeedXY111.Name = "floatingUpDownSpeedXY111";
            this.floatingUpDownSpeedXY111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedXY111.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedXY111.Size = new System.Drawing.Size(70, 20);
            this.floatingUpDownSpeedXY111.StyleController = this.layoutControl;
            this.floatingUpDownSpeedXY111.TabIndex = 4;
            // 
            // floatingUpDownSpeedZ111
            // 
            this.floatingUpDownSpeedZ111.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedZ111.Location = new System.Drawing.Point(134, 132);
            this.floatingUpDownSpeedZ111.Name = "floatingUpDownSpeedZ111";
            this.floatingUpDownSpeedZ111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedZ111.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedZ111.Size = new System.Drawing.Size(65, 20);
            this.floatingUpDownSpeedZ111.StyleController = this.layoutControl;
            this.floatingUpDownSpeedZ111.TabIndex = 5;
            // 
            // floatingUpDownSpeedA111
            // 
            this.floatingUpDownSpeedA111.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedA111.Location = new System.Drawing.Point(215, 132);
            this.floatingUpDownSpeedA111.Name = "floatingUpDownSpeedA111";
            this.floatingUpDownSpeedA111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedA111.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedA111.Size = new System.Drawing.Size(67, 20);
            this.floatingUpDownSpeedA111.StyleController = this.layoutControl;
            this.floatingUpDownSpeedA111.TabIndex = 7;
            this.floatingUpDownSpeedA111.Visible = false;
            // 
            // floatingUpDownSpeedB111
            // 
            this.floatingUpDownSpeedB111.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.floatingUpDownSpeedB111.Location = new System.Drawing.Point(310, 132);
            this.floatingUpDownSpeedB111.Name = "floatingUpDownSpeedB111";
            this.floatingUpDownSpeedB111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.floatingUpDownSpeedB111.Properties.Mask.EditMask = "f3";
            this.floatingUpDownSpeedB111.Size = new System.Drawing.Size(78, 20);
            this.floatingUpDownSpeedB111.StyleController = this.layoutControl;
            this.floatingUpDownSpeedB111.TabIndex = 9;
            this.floatingUpDownSpeedB111.Visible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSpeedXY1,
            this.layoutControlItemSpeedXY2,
            this.layoutControlItemZ2,
            this.layoutControlItemA2,
            this.layoutControlItemB2,
            this.layoutControlItemSpeedXY3,
            this.layoutControlItemZ3,
            this.layoutControlItemA3,
            this.layoutControlItemB3,
            this.layoutControlItemB1,
            this.layoutControlItemA1,
            this.layoutControlItemZ1,
            this.layoutControlItemRadio});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(400, 164);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSpeedXY1
            // 
            this.layoutControlItemSpeedXY1.Control = this.floatingUpDownSpeedXY1;
            this.layoutControlItemSpeedXY1.CustomizationFormText = "[2. X/Y]";
            this.layoutControlItemSpeedXY1.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemSpeedXY1.MinSize = new System.Drawing.Size(88, 24);
            this.layoutControlItemSpeedXY1.Name = "layoutControlItemSpeedXY1";
            this.layoutControlItemSpeedXY1.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItemSpeedXY1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSpeedXY1.Text = "2. X/Y";
            this.layoutControlItemSpeedXY1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemSpeedXY1.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemSpeedXY1.TextToControlDistance = 5;
            // 
            // layoutControlItemSpeedXY2
            // 
            this.layoutControlItemSpeedXY2.Control = this.floatingUpDownSpeedXY11;
            this.layoutControlItemSpeedXY2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemSpeedXY2.CustomizationFormText = "[3. X/Y]";
            this.layoutControlItemSpeedXY2.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemSpeedXY2.MinSize = new System.Drawing.Size(88, 24);
            this.layoutControlItemSpeedXY2.Name = "layoutControlItemSpeedXY2";
            this.layoutControlItemSpeedXY2.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItemSpeedXY2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSpeedXY2.Text = "3. X/Y";
            this.layoutControlItemSpeedXY2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemSpeedXY2.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemSpeedXY2.TextToControlDistance = 5;
            // 
            // layoutControlItemZ2
            // 
            this.layoutControlItemZ2.Control = this.floatingUpDownSpeedZ11;
            this.layoutControlItemZ2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemZ2.CustomizationFormText = "[3. Z]";
            this.layoutControlItemZ2.Location = new System.Drawing.Point(110, 96);
            this.layoutControlItemZ2.Name = "layoutControlItemZ2";
            this.layoutControlItemZ2.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItemZ2.Text = "Z";
            this.layoutControlItemZ2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemZ2.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemZ2.TextToControlDistance = 5;
            // 
            // layoutControlItemA2
            // 
            this.layoutControlItemA2.Control = this.floatingUpDownSpeedA11;
            this.layoutControlItemA2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemA2.CustomizationFormText = "[3. A]";
            this.layoutControlItemA2.Location = new System.Drawing.Point(191, 96);
            this.layoutControlItemA2.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItemA2.Name = "layoutControlItemA2";
            this.layoutControlItemA2.Size = new System.Drawing.Size(83, 24);
            this.layoutControlItemA2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemA2.Text = "A";
            this.layoutControlItemA2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemA2.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemA2.TextToControlDistance = 5;
            // 
            // layoutControlItemB2
            // 
            this.layoutControlItemB2.Control = this.floatingUpDownSpeedB11;
            this.layoutControlItemB2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemB2.CustomizationFormText = "[3. B/C]";
            this.layoutControlItemB2.Location = new System.Drawing.Point(274, 96);
            this.layoutControlItemB2.MinSize = new System.Drawing.Size(65, 24);
            this.layoutControlItemB2.Name = "layoutControlItemB2";
            this.layoutControlItemB2.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItemB2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemB2.Text = "B/C";
            this.layoutControlItemB2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemB2.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItemB2.TextToControlDistance = 5;
            // 
            // layoutControlItemSpeedXY3
            // 
            this.layoutControlItemSpeedXY3.Control = this.floatingUpDownSpeedXY111;
            this.layoutControlItemSpeedXY3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemSpeedXY3.CustomizationFormText = "[4. X/Y]";
            this.layoutControlItemSpeedXY3.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemSpeedXY3.MinSize = new System.Drawing.Size(88, 24);
            this.layoutControlItemSpeedXY3.Name = "layoutControlItemSpeedXY3";
            this.layoutControlItemSpeedXY3.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItemSpeedXY3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSpeedXY3.Text = "4. X/Y";
            this.layoutControlItemSpeedXY3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemSpeedXY3.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItemSpeedXY3.TextToControlDistance = 5;
            // 
            // layoutControlItemZ3
            // 
            this.layoutControlItemZ3.Control = this.floatingUpDownSpeedZ111;
            this.layoutControlItemZ3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemZ3.CustomizationFormText = "[4. Z]";
            this.layoutControlItemZ3.Location = new System.Drawing.Point(110, 120);
            this.layoutControlItemZ3.Name = "layoutControlItemZ3";
            this.layoutControlItemZ3.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItemZ3.Text = "Z";
            this.layoutControlItemZ3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemZ3.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemZ3.TextToControlDistance = 5;
            // 
            // layoutControlItemA3
            // 
            this.layoutControlItemA3.Control = this.floatingUpDownSpeedA111;
            this.layoutControlItemA3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemA3.CustomizationFormText = "[4. A]";
            this.layoutControlItemA3.Location = new System.Drawing.Point(191, 120);
            this.layoutControlItemA3.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItemA3.Name = "layoutControlItemA3";
            this.layoutControlItemA3.Size = new System.Drawing.Size(83, 24);
            this.layoutControlItemA3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemA3.Text = "A";
            this.layoutControlItemA3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemA3.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemA3.TextToControlDistance = 5;
            // 
            // layoutControlItemB3
            // 
            this.layoutControlItemB3.Control = this.floatingUpDownSpeedB111;
            this.layoutControlItemB3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemB3.CustomizationFormText = "[4. B/C]";
            this.layoutControlItemB3.Location = new System.Drawing.Point(274, 120);
            this.layoutControlItemB3.MinSize = new System.Drawing.Size(65, 24);
            this.layoutControlItemB3.Name = "layoutControlItemB3";
            this.layoutControlItemB3.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItemB3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemB3.Text = "B/C";
            this.layoutControlItemB3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemB3.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItemB3.TextToControlDistance = 5;
            // 
            // layoutControlItemB1
            // 
            this.layoutControlItemB1.Control = this.floatingUpDownSpeedB1;
            this.layoutControlItemB1.CustomizationFormText = "[2. B/C]";
            this.layoutControlItemB1.Location = new System.Drawing.Point(274, 72);
            this.layoutControlItemB1.MinSize = new System.Drawing.Size(65, 24);
            this.layoutControlItemB1.Name = "layoutControlItemB1";
            this.layoutControlItemB1.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItemB1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemB1.Text = "B/C";
            this.layoutControlItemB1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemB1.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItemB1.TextToControlDistance = 5;
            // 
            // layoutControlItemA1
            // 
            this.layoutControlItemA1.Control = this.floatingUpDownSpeedA1;
            this.layoutControlItemA1.CustomizationFormText = "[2. A]";
            this.layoutControlItemA1.Location = new System.Drawing.Point(191, 72);
            this.layoutControlItemA1.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItemA1.Name = "layoutControlItemA1";
            this.layoutControlItemA1.Size = new System.Drawing.Size(83, 24);
            this.layoutControlItemA1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemA1.Text = "A";
            this.layoutControlItemA1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemA1.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemA1.TextToControlDistance = 5;
            // 
            // layoutControlItemZ1
            // 
            this.layoutControlItemZ1.Control = this.floatingUpDownSpeedZ1;
            this.layoutControlItemZ1.CustomizationFormText = "[2. Z]";
            this.layoutControlItemZ1.Location = new System.Drawing.Point(110, 72);
            this.layoutControlItemZ1.Name = "layoutControlItemZ1";
            this.layoutControlItemZ1.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItemZ1.Text = "Z";
            this.layoutControlItemZ1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemZ1.TextSize = new System.Drawing.Size(7, 13);
            this.layoutControlItemZ1.TextToControlDistance = 5;
            // 
            // layoutControlItemRadio
            // 
            this.layoutControlItemRadio.Control = this.radioGroupSpeed;
            this.layoutControlItemRadio.CustomizationFormText = "[Speed Selection In MM/Sek]";
            this.layoutControlItemRadio.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRadio.MinSize = new System.Drawing.Size(54, 72);
            this.layoutControlItemRadio.Name = "layoutControlItemRadio";
            this.layoutControlItemRadio.Size = new System.Drawing.Size(380, 72);
            this.layoutControlItemRadio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRadio.Text = "Speed selection in mm/Sek";
            this.layoutControlItemRadio.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemRadio.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRadio.TextVisible = false;
            // 
            // Speeds
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "Speeds";
            this.Size = new System.Drawing.Size(400, 164);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedXY111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedZ111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedA111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingUpDownSpeedB111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedXY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRadio)).EndInit();
            this.ResumeLayout(false);
        }
        //--------------------------------------------------------------------------------------------------------
    }
}
