/*
 * Edits the machine's zero, park and measuring positions and related motion settings in one form.
 * Three tree lists are filled from the document's position list, and the constructor wires three
 * MachPosControl instances whose Set button copies the current absolute XYZABC position into the
 * focused, selected node of the matching list. In the zero list, CellValueChanging saves a cell's
 * old value into myEditValue before each edit, and CellValueChanged restores it when the cell is
 * cleared, so the two handlers must run in that order. CellValueChanged also keeps G54-G59 entries
 * distinct and, with a calibrated height sensor, keeps Z and material height in step. The
 * remaining settings are passed through public properties that read and write the editors
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Parser;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs;
using DevExpress.XtraEditors.Controls;

using De.Selmerex.NorraRia.Creator.Move;


namespace De.Selmerex.NorraRia.Dialog.Settings
{
    public partial class DlgPositions:DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stores the parent and document before InitializeComponent, because later steps read
        /// settings through them. InitZ2, InitCalibration and InitListViewColumns change
        /// designer-created columns and layout items, so they must run after InitializeComponent.
        /// </summary>
        public DlgPositions(NorraRiaApp aParent)
        {
            myParent = aParent;
            IconOptions.SvgImage = aParent.SvgImageCollection[11];
            myDocument = aParent.Document;

            InitializeComponent();
            InitZ2();
            InitCalibration();
            InitListViewColumns();

            // Each position control gets the same machine settings. Only the SetPressed handler
            // decides which tree list receives the captured position.
            machPosControlZero.Init(myParent.Document.Settings.SMC, myDocument.Settings.SMC5dSettings);
            machPosControlZero.SetPressed += new MachPosControl.SetPressedDelegate(machPosControl_SetPressed);

            machPosControlPark.Init(myParent.Document.Settings.SMC, myDocument.Settings.SMC5dSettings);
            machPosControlPark.SetPressed += new MachPosControl.SetPressedDelegate(MachPosControlPark_SetPressed);

            machPosControlMeasure.Init(myParent.Document.Settings.SMC, myDocument.Settings.SMC5dSettings);
            machPosControlMeasure.SetPressed += new MachPosControl.SetPressedDelegate(MachPosControlMeasure_SetPressed);

            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);

            // This is attached only after InitCalibration has set the initial Checked state in the
            // constructor. Setting that state therefore does not start a calibration activation.
            checkEditCalibrationActivates.CheckedChanged += new System.EventHandler(checkEditCalibrationActivates_CheckedChanged);
            // Each saved column layout is restored from the parent's config directory. Any
            // exception, such as a missing file, is swallowed, and the dialog then keeps its
            // designer layout.
            try
            {
                treeListZero.RestoreLayoutFromXml(new C_norraRia().GetConfigDirectory(aParent.SubDir) + @"\workspaces\" + @"\zerotable.xml");
                treeListPark.RestoreLayoutFromXml(new C_norraRia().GetConfigDirectory(aParent.SubDir) + @"\workspaces\" + @"\parktable.xml");
                treeListMeasure.RestoreLayoutFromXml(new C_norraRia().GetConfigDirectory(aParent.SubDir) + @"\workspaces\" + @"\measuretable.xml");
            }
            catch { }
        }
        
        /// <summary>
        /// Repeated tool measurement needs the Lis3L software version. Other versions force it
        /// to 0, lock the editor and show the license hint.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            if (myParent.SoftwareVersion.Version != global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Lis3L)
            {
                RepeatToolMeasurement = 0;
                spinEditRepeatToolMeasurement.Enabled = false;
                layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                spinEditRepeatToolMeasurement.Enabled = true;
                // OnlyInCustomization keeps the license hint hidden in normal use but editable in
                // layout customization mode.
                layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// The flag is forwarded to all three position controls on every call. A LayoutAdmin is
        /// created and initialised only when none exists. Passing false disposes it and clears the
        /// field, so alternating calls never stack two admins.
        /// </summary>
        public void InitLayoutAdmin(bool aTrue)
        {
            machPosControlZero.InitLayoutControlAdmin(aTrue);
            machPosControlPark.InitLayoutControlAdmin(aTrue);
            machPosControlMeasure.InitLayoutControlAdmin(aTrue);

            if (myLayoutControlAdmin == null && aTrue)
            {
                myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, myParent, "dlgpositions");
                myLayoutControlAdmin.Init();
            }
            if (myLayoutControlAdmin != null && aTrue == false)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
        }

        /// <summary>
        /// Clears and refills the three axis-sequence combo boxes with the same ten entries in the
        /// same order. It runs on each OnCreateControl call, so clearing first keeps repeated calls
        /// from adding duplicates.
        /// </summary>
        private void InitSequenceValues()
        {
            comboBoxEditAxisZero.Properties.Items.Clear();
            comboBoxEditAxisPark.Properties.Items.Clear();
            comboBoxEditAxisMeasurement.Properties.Items.Clear();

            comboBoxEditAxisZero.Properties.Items.Add("XY");
            comboBoxEditAxisPark.Properties.Items.Add("XY");
            comboBoxEditAxisMeasurement.Properties.Items.Add("XY");

            comboBoxEditAxisZero.Properties.Items.Add("X");
            comboBoxEditAxisPark.Properties.Items.Add("X");
            comboBoxEditAxisMeasurement.Properties.Items.Add("X");

            comboBoxEditAxisZero.Properties.Items.Add("Y");
            comboBoxEditAxisPark.Properties.Items.Add("Y");
            comboBoxEditAxisMeasurement.Properties.Items.Add("Y");

            comboBoxEditAxisZero.Properties.Items.Add("Z");
            comboBoxEditAxisPark.Properties.Items.Add("Z");
            comboBoxEditAxisMeasurement.Properties.Items.Add("Z");

            comboBoxEditAxisZero.Properties.Items.Add("A");
            comboBoxEditAxisPark.Properties.Items.Add("A");
            comboBoxEditAxisMeasurement.Properties.Items.Add("A");

            comboBoxEditAxisZero.Properties.Items.Add("B");
            comboBoxEditAxisPark.Properties.Items.Add("B");
            comboBoxEditAxisMeasurement.Properties.Items.Add("B");

            comboBoxEditAxisZero.Properties.Items.Add("C");
            comboBoxEditAxisPark.Properties.Items.Add("C");
            comboBoxEditAxisMeasurement.Properties.Items.Add("C");

            comboBoxEditAxisZero.Properties.Items.Add("XYABC");
            comboBoxEditAxisPark.Properties.Items.Add("XYABC");
            comboBoxEditAxisMeasurement.Properties.Items.Add("XYABC");

            comboBoxEditAxisZero.Properties.Items.Add("XYAB");
            comboBoxEditAxisPark.Properties.Items.Add("XYAB");
            comboBoxEditAxisMeasurement.Properties.Items.Add("XYAB");

            comboBoxEditAxisZero.Properties.Items.Add("XYA");
            comboBoxEditAxisPark.Properties.Items.Add("XYA");
            comboBoxEditAxisMeasurement.Properties.Items.Add("XYA");
        }

        /// <summary>
        /// Reads as 0 whenever the Lis3L function is not licensed, whatever the spin editor
        /// holds.
        /// </summary>
        public decimal RepeatToolMeasurement
        {
            // The license is checked on every read. When licensed, EditValue is unboxed as
            // decimal, which throws if the editor holds a boxed value of another type.
            get
            {
                if (myParent.IsLicensingForThisFunctionAvailable(false, global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Lis3L) == false)
                {
                    return 0;
                }
                return (decimal)this.spinEditRepeatToolMeasurement.EditValue;
            }
            set
            {
                this.spinEditRepeatToolMeasurement.EditValue = value;
            }
        }

        public decimal MaximumDeviation
        {
            get
            {
                return this.calcEditMaximumDeviation.Value;
            }
            set
            {
                this.calcEditMaximumDeviation.Value = value;
            }
        }
        /// <summary>
        /// Old errors are cleared first, so a warning disappears once the condition no longer
        /// holds. The Z of the first used measuring position is added to the tool length and
        /// compared with the Z axis length. For example, tool length 120, measure Z 50 and axis
        /// length 160 give 170 &gt; 160, so "170" is inserted into the resource text as a warning
        /// on the tool length editor. With no used measuring position, nothing is checked.
        /// </summary>
        private void CheckErrors()
        {
            dxErrorProvider.ClearErrors();
            double? aMeasureZPos = GetMeasureZPos();
            if (aMeasureZPos != null && ToolLength + aMeasureZPos.Value > myDocument.Settings.SMC.AxisZ.Length)
            {
                dxErrorProvider.SetError(spinEditToolLength, StringInsert.Get(myDocument.GetResourceString("norraRia_272"),
                    (ToolLength + aMeasureZPos.Value).ToString()), ErrorType.Warning);
            }
        }

        /// <summary>
        /// Scans the measuring list in node order and stops at the first node whose Used cell is
        /// true. Z is stored as decimal, so it is unboxed as decimal before the conversion to
        /// double. The result is null when no node is used.
        /// </summary>
        private double? GetMeasureZPos()
        {
            double? aZPos = null;
            foreach(TreeListNode aNote in treeListMeasure.Nodes)
            {
                if ((bool)aNote.GetValue("Used"))
                {
                    aZPos = (double)(decimal)aNote.GetValue("Z");
                    break;
                }
            }
            return aZPos;
        }

        /// <summary>
        /// The zero list is built separately because it has extra columns and per-node visibility.
        /// CheckErrors must follow the measuring list build, because it reads Z from those nodes.
        /// </summary>
        protected override void OnCreateControl()
        {
            CreateListZero();
            
            CreateList(treeListPark, PositionType.Park);
            CreateList(treeListMeasure, PositionType.Measure);
            CheckErrors();
            InitSequenceValues();
            base.OnCreateControl();
        }

        /// <summary>
        /// Acts only when the focused node is also selected. If the node carries a tool length, the
        /// height sensor is calibrated and Z is among the selected axes, the material height is
        /// first recomputed from the current machine Z. UpdateNode then writes the position.
        /// </summary>
        private void machPosControl_SetPressed(SelectedAxes aSelectedAxes)
        {
            PointD6D aPoint = myDocument.CoordinateAdmin.GetAbsolutXYZABC();
            if (treeListZero.FocusedNode != null && treeListZero.FocusedNode.Selected == true)
            {
                if (treeListZero.FocusedNode.GetValue("ToolLength") != null &&
                    myDocument.Settings.HeightSensor.Calibrated && aSelectedAxes.IsSelected(SMCAxisType.Z))
                {
                    treeListZero.FocusedNode.SetValue("MaterialHeight",(decimal)myDocument.Settings.HeightSensor.GetMaterialHeight(aPoint.Z, (double)treeListZero.FocusedNode.GetValue("ToolLength")));
                }
                UpdateNode(treeListZero.FocusedNode, aPoint);
            }
        }

        /// <summary>
        /// Same capture as the zero list, without any material-height handling.
        /// </summary>
        private void MachPosControlMeasure_SetPressed(SelectedAxes aSelectedAxes)
        {
            PointD6D aPoint = myDocument.CoordinateAdmin.GetAbsolutXYZABC();
            if (treeListMeasure.FocusedNode != null && treeListMeasure.FocusedNode.Selected == true)
            {
                UpdateNode(treeListMeasure.FocusedNode, aPoint);
            }
        }

        private void MachPosControlPark_SetPressed(SelectedAxes aSelectedAxes)
        {
            PointD6D aPoint = myDocument.CoordinateAdmin.GetAbsolutXYZABC();
            if (treeListPark.FocusedNode != null && treeListPark.FocusedNode.Selected == true)
            {
                UpdateNode(treeListPark.FocusedNode, aPoint);
            }
        }

        /// <summary>
        /// For each axis switched off in the machine settings, the matching column is hidden in all
        /// three lists. Columns of active axes keep their designer visibility.
        /// </summary>
        private void InitListViewColumns()
        {
            if (myParent.Document.Settings.SMC.AxisX.On == false)
            {
                this.treeListColumnZeroX.Visible = false;
                this.treeListColumnMeasureX.Visible = false;
                this.treeListColumnParkX.Visible = false;
            }

            if (myParent.Document.Settings.SMC.AxisY.On == false)
            {
                this.treeListColumnZeroY.Visible = false;
                this.treeListColumnMeasureY.Visible = false;
                this.treeListColumnParkY.Visible = false;
            }

            if (myParent.Document.Settings.SMC.AxisZ.On == false)
            {
                this.treeListColumnZeroZ.Visible = false;
                this.treeListColumnMeasureZ.Visible = false;
                this.treeListColumnParkZ.Visible = false;
            }

            if (myParent.Document.Settings.SMC.AxisA.On == false)
            {
                this.treeListColumnZeroA.Visible = false;
                this.treeListColumnMeasureA.Visible = false;
                this.treeListColumnParkA.Visible = false;
            }

            if (myParent.Document.Settings.SMC.AxisB.On == false)
            {
                this.treeListColumnZeroB.Visible = false;
                this.treeListColumnMeasureB.Visible = false;
                this.treeListColumnParkB.Visible = false;
            }

            if (myParent.Document.Settings.SMC.AxisC.On == false)
            {
                this.treeListColumnZeroC.Visible = false;
                this.treeListColumnMeasureC.Visible = false;
                this.treeListColumnParkC.Visible = false;
            }
        }

        /// <summary>
        /// When HeightZ is 0, the calibration check box item is never shown and its Checked state
        /// is left untouched. Otherwise the box mirrors the sensor's Calibrated flag. This also
        /// runs again after a successful toggle.
        /// </summary>
        private void InitCalibration()
        {
            if (myParent.Document.Settings.HeightSensor.HeightZ == 0)
            {
                layoutControlItemCalibrationActivates.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }
            checkEditCalibrationActivates.Checked = myDocument.Settings.HeightSensor.Calibrated;
        }

        /// <summary>
        /// When Z2 is on, the A, B or C column in all three lists is relabelled "Z2", depending on
        /// the mode. Any other mode leaves the captions unchanged.
        /// </summary>
        private void InitZ2()
        {
            if (myDocument.Settings.SMC.Z2.On == true)
            {
                switch (myDocument.Settings.SMC.Z2.Mode)
                {
                    case global::De.Selmerex.SMC5D.Settings.Z2Mode.Z2ToA:
                        this.treeListColumnZeroA.Caption = "Z2";
                        this.treeListColumnMeasureA.Caption = "Z2";
                        this.treeListColumnParkA.Caption = "Z2";
                        break;

                    case global::De.Selmerex.SMC5D.Settings.Z2Mode.Z2ToB:
                        this.treeListColumnZeroB.Caption = "Z2";
                        this.treeListColumnMeasureB.Caption = "Z2";
                        this.treeListColumnParkB.Caption = "Z2";
                        break;

                    case global::De.Selmerex.SMC5D.Settings.Z2Mode.Z2ToC:
                        this.treeListColumnZeroC.Caption = "Z2";
                        this.treeListColumnMeasureC.Caption = "Z2";
                        this.treeListColumnParkC.Caption = "Z2";
                        break;
                }
            }
        }

        private void treeListZero_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == null)
            {
                return;
            }

            // Runs only when the zero list has exactly two top-level nodes. The children of the
            // first node are scanned when uncalibrated, and those of the second when calibrated.
            // Every other child with the same G54-G59 entry is reset to "-", so the new entry is
            // held by one child only.
            if (e.Column.FieldName == "G54-G59" &&
                e.Node != null && e.Node.Selected == true && treeListZero.Nodes.Count==2)
            {
                string aChangedG54 = (string)e.Node.GetValue("G54-G59");
                G54G59Changed = true;
                TreeListNode aNodes;
                if (myDocument.Settings.HeightSensor.Calibrated == false)
                {
                    aNodes = treeListZero.Nodes[0];
                }
                else 
                {
                    aNodes = treeListZero.Nodes[1];
                }

                foreach (TreeListNode aNote in aNodes.Nodes)
                {
                    if ((aNote != e.Node) && ((string)aNote.GetValue("G54-G59")) == aChangedG54)
                    {
                        aNote.SetValue("G54-G59", "-");
                    }
                }
            }

            // A committed, non-empty edit of MaterialHeight, X, Y or Z on a node that has a
            // G54-G59 entry is reported through G54G59Changed.
            if (((e.Column.FieldName == "MaterialHeight" && e.Node.GetValue("MaterialHeight") != null)
                || (e.Column.FieldName == "X" && e.Node.GetValue("X") != null) || (e.Column.FieldName == "Y" && e.Node.GetValue("Y") != null)
                || (e.Column.FieldName == "Z" && e.Node.GetValue("Z") != null)))
            {
                object o = e.Node.GetValue("G54-G59");
                if (o != null && ((string)o).Length > 0)
                {
                    G54G59Changed = true;
                }
            }

            // With a calibrated sensor, a material height edit recomputes Z from the material
            // height and the node's tool length. A cleared cell is instead refilled with the value
            // CellValueChanging saved in myEditValue.
            if (e.Column.FieldName == "MaterialHeight" && myDocument.Settings.HeightSensor.Calibrated &&
                e.Node != null && e.Node.Selected == true)
            {
                object aMaterialHeight = e.Node.GetValue("MaterialHeight");
                object aToolLength = e.Node.GetValue("ToolLength");

                if (aMaterialHeight == null)
                {
                    e.Node.SetValue("MaterialHeight", myEditValue);
                }
                else
                {
                    e.Node.SetValue("Z",(decimal)myDocument.Settings.HeightSensor.GetZZero((double)(decimal)aMaterialHeight, (double)aToolLength));
                }
            }

            // X, Y, A, B and C are refilled from myEditValue when cleared. Z has no such branch
            // here and is restored below only when calibrated.
            if (e.Column.FieldName == "X" && e.Node.GetValue("X") == null)
            {
                e.Node.SetValue("X", myEditValue);
            }

            if (e.Column.FieldName == "Y" && e.Node.GetValue("Y") == null)
            {
                e.Node.SetValue("Y", myEditValue);
            }

            if (e.Column.FieldName == "A" && e.Node.GetValue("A") == null)
            {
                e.Node.SetValue("A", myEditValue);
            }

            if (e.Column.FieldName == "B" && e.Node.GetValue("B") == null)
            {
                e.Node.SetValue("B", myEditValue);
            }

            if (e.Column.FieldName == "C" && e.Node.GetValue("C") == null)
            {
                e.Node.SetValue("C", myEditValue);
            }

            // This is the inverse of the material height branch. A Z edit recomputes the material
            // height from Z and the tool length, and a cleared Z is refilled from myEditValue.
            if (e.Column.FieldName == "Z" && myDocument.Settings.HeightSensor.Calibrated &&
                e.Node != null && e.Node.Selected == true)
            {
                object aZ = e.Node.GetValue("Z");
                object aToolLength = e.Node.GetValue("ToolLength");

                if (aZ == null)
                {
                    e.Node.SetValue("Z", myEditValue);
                }
                else
                {
                    e.Node.SetValue("MaterialHeight",(decimal)myDocument.Settings.HeightSensor.GetMaterialHeight ((double)(decimal)aZ, (double)aToolLength));
                }
            }
        }

        /// <summary>
        /// Runs before the edit is committed, so GetValue still returns the stored old value, which
        /// becomes myEditValue for the restore in CellValueChanged. MaterialHeight is saved only
        /// when calibrated, matching the only case where it is restored.
        /// </summary>
        private void treeListZero_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == null)
            {
                return;
            }

            if (e.Column.FieldName == "MaterialHeight" && myDocument.Settings.HeightSensor.Calibrated &&
                e.Node != null && e.Node.Selected == true)
            {
                myEditValue = e.Node.GetValue("MaterialHeight");
            }

            if (e.Column.FieldName == "X" && e.Node != null && e.Node.Selected == true)
            {
                myEditValue = e.Node.GetValue("X");
            }

            if (e.Column.FieldName == "Y" && e.Node != null && e.Node.Selected == true)
            {
                myEditValue = e.Node.GetValue("Y");
            }

            if (e.Column.FieldName == "Z" && e.Node != null && e.Node.Selected == true)
            {
                myEditValue = e.Node.GetValue("Z");
            }

            if (e.Column.FieldName == "A" && e.Node != null && e.Node.Selected == true)
            {
                myEditValue = e.Node.GetValue("A");
            }

            if (e.Column.FieldName == "B" && e.Node != null && e.Node.Selected == true)
            {
                myEditValue = e.Node.GetValue("B");
            }

            if (e.Column.FieldName == "C" && e.Node != null && e.Node.Selected == true)
            {
                myEditValue = e.Node.GetValue("C");
            }
        }

        /// <summary>
        /// Gives outside code direct access to the zero list and its nodes. The park and measuring
        /// lists below are exposed the same way.
        /// </summary>
        public TreeList TreeListZero
        {
            get
            {
                return treeListZero;
            }
        }

        public TreeList TreeListPark
        {
            get
            {
                return treeListPark;
            }
        }

        public TreeList TreeListMeasure
        {
            get
            {
                return treeListMeasure;
            }
        }

        /// <summary>
        /// The zero-point axis sequence is held as comma-separated text in the editor and converted
        /// by Get and Set on every access.
        /// </summary>
        public List<string> ZeroMove
        {
            get
            {
                return Get(textEditAxesSequenceZeroPoint.Text);
            }
            set
            {
                textEditAxesSequenceZeroPoint.Text = Set(value);
            }
        }

        /// <summary>
        /// Empty text yields an empty list. Otherwise the text is split on commas without trimming,
        /// so "XY,Z" gives ["XY","Z"], "XY, Z" gives ["XY"," Z"], and ",," gives three empty
        /// entries.
        /// </summary>
        List<string> Get(string aString)
        {
            List<string> aSequence = new List<string>();
            if (aString.Length > 0)
            {
                string[] aStrings = aString.Split(',');

                for (int i = 0; i < aStrings.Length; i++)
                {
                    aSequence.Add(aStrings[i]);
                }
            }
            return aSequence;
        }

        /// <summary>
        /// Joins entries with commas and adds no trailing separator. ["Z","XY"] gives "Z,XY", and
        /// an empty list gives "". A list holding one empty string also gives "", which Get reads
        /// back as an empty list.
        /// </summary>
        string Set(List<string> aSequence)
        {
            string aString = "";

            for (int i = 0; i < aSequence.Count; i++)
            {
                if (aString.Length > 0)
                {
                    aString += "," + aSequence[i];
                }
                else
                {
                    aString += aSequence[i];
                }
            }
            return aString;
        }

        /// <summary>
        /// The decimal EditValue is truncated toward zero by the int cast, so 12.7 reads as 12.
        /// </summary>
        public int SecurityZ
        {
            get
            {
                return (int)(decimal)this.spinEditSecurityZ.EditValue;
            }
            set
            {
                this.spinEditSecurityZ.EditValue = value;
            }
        }

        /// <summary>
        /// Same text-based sequence handling as ZeroMove, here for the park point editor.
        /// </summary>
        public List<string> ParkMove
        {
            get
            {
                return Get(textEditAxesSequenceParkPoint.Text);
            }
            set
            {
                textEditAxesSequenceParkPoint.Text = Set(value);
            }
        }

        /// <summary>
        /// Same text-based sequence handling, here for the measuring point editor.
        /// </summary>
        public List<string> MeasuringMove
        {
            get
            {
                return Get(textEditAxesSequenceMeasurementPoint.Text);
            }
            set
            {
                textEditAxesSequenceMeasurementPoint.Text = Set(value);
            }
        }

        public bool MoveToAxisLength
        {
            get
            {
                return this.checkBoxMoveToAxisLength.Checked;
            }
            set
            {
                checkBoxMoveToAxisLength.Checked = value;
            }
        }

        public bool ZeroMoveToAxisLength
        {
            get
            {
                return this.checkEditZeroMoveToAxisLength.Checked;
            }
            set
            {
                this.checkEditZeroMoveToAxisLength.Checked = value;
            }
        }
        public bool ParkMoveToAxisLength
        {
            get
            {
                return this.checkEditParkMoveToAxisLength.Checked;
            }
            set
            {
                this.checkEditParkMoveToAxisLength.Checked = value;
            }
        }

        /// <summary>
        /// Truncated like SecurityZ, so a fractional tool length loses its fraction both here and
        /// in CheckErrors.
        /// </summary>
        public int ToolLength
        {
            get
            {
                return (int)(decimal)this.spinEditToolLength.EditValue;
            }
            set
            {
                spinEditToolLength.EditValue = value;
            }
        }

        /// <summary>
        /// This and the following boolean properties hold their state only in the check boxes, so
        /// values set before the dialog closes are what a caller reads back.
        /// </summary>
        public bool ZeroDialog
        {
            get
            {
                return checkBoxZero.Checked;
            }
            set
            {
                checkBoxZero.Checked = value;
            }
        }

        public bool ParkDialog
        {
            get
            {
                return checkBoxPark.Checked;
            }
            set
            {
                checkBoxPark.Checked = value;
            }
        }

        public bool MeasuringDialog
        {
            get
            {
                return checkBoxMeasuring.Checked;
            }
            set
            {
                checkBoxMeasuring.Checked = value;
            }
        }

        public bool ZeroAfterReference
        {
            get
            {
                return checkBoxZeroAfterReference.Checked;
            }
            set
            {
                checkBoxZeroAfterReference.Checked = value;
            }
        }
        public bool ParkAfterReference
        {
            get
            {
                return checkBoxParkAfterReference.Checked;
            }
            set
            {
                checkBoxParkAfterReference.Checked = value;
            }

        }
        public bool MeasuringAfterReference
        {
            get
            {
                return checkBoxMeasureAfterReference.Checked;
            }
            set
            {
                checkBoxMeasureAfterReference.Checked = value;
            }
        }

        /// <summary>
        /// The zero-list handlers here only ever set it to true, on a G54-G59 change or a
        /// coordinate edit of a node that has a G54-G59 entry.
        /// </summary>
        public bool G54G59Changed { get; protected set; }

        /// <summary>
        /// Asks HeightSensorCalibrate to switch to the opposite of the current Calibrated state.
        /// Only on success are the check box re-synced and the zero list rebuilt between BeginInit
        /// and EndInit, with the used status removed first. If Activate returns false, nothing in
        /// the dialog is updated.
        /// </summary>
        private void checkEditCalibrationActivates_CheckedChanged(object sender, EventArgs e)
        {
            HeightSensorCalibrate aCalibrate = new HeightSensorCalibrate(myParent);
            if (aCalibrate.Activate(!myDocument.Settings.HeightSensor.Calibrated))
            {
                InitCalibration();
                this.TreeListZero.BeginInit();
                DelUsedStatus(TreeListZero);
                UpdateZeroList();
                this.TreeListZero.EndInit();

            }
        }

        /// <summary>
        /// Nodes are cleared inside the unbound load, so a rebuild does not duplicate rows. The
        /// workpiece height and the tool length minus clamping offset columns are shown only while
        /// the sensor is calibrated.
        /// </summary>
        void CreateListZero()
        {
            treeListZero.BeginUnboundLoad();
            treeListZero.Nodes.Clear();

            treeListColumnWorkpieceHeight.Visible = myDocument.Settings.HeightSensor.Calibrated;
            treeListColumnToolLengthMinusClampingOffset.Visible = myDocument.Settings.HeightSensor.Calibrated;
            for (int i = 0; i < myDocument.CncEditor.Settings.PositionList.Count; i++)
            {
                // Zero positions are turned into rows in the order of the position list. Other
                // position types are skipped here and handled by CreateList.
                Position aPosition = (Position)myDocument.CncEditor.Settings.PositionList[i];
                if (aPosition.Type == PositionType.Zero)
                {
                    TreeListNode aNode = this.treeListZero.AppendNode(null, null);
                    if (aPosition.Used == true)
                    {
                        aNode.SetValue("Status", svgImageCollection[0]);
                    }
                    else
                    {
                        aNode.SetValue("Status", svgImageCollection[1]);
                    }
                    aNode.SetValue("Used", aPosition.Used);
                    aNode.SetValue("Name", aPosition.Text);
                    aNode.SetValue("X", (decimal)aPosition.X);
                    aNode.SetValue("Y", (decimal)aPosition.Y);
                    aNode.SetValue("Z", (decimal)aPosition.Z);
                    aNode.SetValue("G54-G59", aPosition.G54_G59);
                    // A tool number of -1 is shown as "-". Any other value gets a "T" prefix, so 3
                    // becomes "T3".
                    if (aPosition.Txx == -1)
                    {
                        aNode.SetValue("Tool", "-");
                    }
                    else
                    {
                        aNode.SetValue("Tool", "T" + aPosition.Txx.ToString());
                    }
                    // A missing Z start value is shown as "-", so this column holds either a
                    // string or a decimal.
                    if (aPosition.ZBaseValue == null)
                    {
                        aNode.SetValue("Z Start", "-");
                    }
                    else
                    {
                        aNode.SetValue("Z Start", (decimal)aPosition.ZBaseValue.Value);
                    }
                    aNode.SetValue("A", (decimal)aPosition.A);
                    aNode.SetValue("B", (decimal)aPosition.B);
                    aNode.SetValue("C", (decimal)aPosition.C);
                    // Calibrated mode shows only positions with a nonzero tool length, and
                    // uncalibrated mode shows only those with tool length 0. The two sets are
                    // disjoint, and hidden rows stay in the list.
                    if (myDocument.Settings.HeightSensor.Calibrated)
                    {
                        if (aPosition.ToolLength == 0)
                        {
                            aNode.Visible = false;
                        }
                    }
                    else
                    {
                        if (aPosition.ToolLength != 0)
                        {
                            aNode.Visible = false;
                        }
                    }

                    aNode.SetValue("MaterialHeight", (decimal)aPosition.MaterialHeight);
                    aNode.SetValue("ToolLength", aPosition.ToolLength);
                    // The clamping device offset is subtracted only from a nonzero tool length.
                    // For example, 100 with offset 15 gives 85, while 0 stays 0 instead of
                    // becoming -15.
                    if (aPosition.ToolLength != 0)
                    {
                        aNode.SetValue("ToolLengthMinusOffset", aPosition.ToolLength - myDocument.Settings.ClampingDeviceOffsetZ);
                    }
                    else
                    {
                        aNode.SetValue("ToolLengthMinusOffset", aPosition.ToolLength);
                    }
                }
            }
            treeListZero.EndUnboundLoad();
        }

        /// <summary>
        /// Builds the park or measuring list from positions of the given type, in position-list
        /// order, inside one unbound load after clearing old nodes.
        /// </summary>
        void CreateList(TreeList aList, PositionType aPositionType)
        {
            aList.BeginUnboundLoad();
            aList.Nodes.Clear();
            for (int i = 0; i < myDocument.CncEditor.Settings.PositionList.Count; i++)
            {
                Position aPosition = (Position)myDocument.CncEditor.Settings.PositionList[i];
                if (aPosition.Type == aPositionType)
                {
                    TreeListNode aNode = aList.AppendNode(null, null);
                    CreateNote(aNode, aPosition);
                }
            }
            aList.EndUnboundLoad();
        }

        /// <summary>
        /// Image 0 marks a used position and image 1 an unused one. Only the status, used, name and
        /// six axis cells are filled, so zero-list columns such as G54-G59 or ToolLength stay empty
        /// on these nodes.
        /// </summary>
        void CreateNote(TreeListNode aNode, Position aPosition)
        {
            if (aPosition.Used == true)
            {
                aNode.SetValue("Status", svgImageCollection[0]);
            }
            else
            {
                aNode.SetValue("Status", svgImageCollection[1]);
            }
            aNode.SetValue("Used", aPosition.Used);
            aNode.SetValue("Name", aPosition.Text);
            aNode.SetValue("X", (decimal)aPosition.X);
            aNode.SetValue("Y", (decimal)aPosition.Y);
            aNode.SetValue("Z", (decimal)aPosition.Z);
            aNode.SetValue("A", (decimal)aPosition.A);
            aNode.SetValue("B", (decimal)aPosition.B);
            aNode.SetValue("C", (decimal)aPosition.C);
        }

        /// <summary>
        /// Opens the help page for this dialog with the form as owner.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.myDocument.ShowHelp("Positions.htm", this);
        }
    }
}
