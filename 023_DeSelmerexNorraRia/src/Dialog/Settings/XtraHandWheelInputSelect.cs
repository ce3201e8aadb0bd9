/*
 * A dialog that lists keypad functions and macros in a tree and returns the user's pick through
 * FunctionIndex. Both constructors store the parent app, build the designer controls, attach a
 * layout admin, and then call CreateList, which needs myParent and treeListFunctions already set.
 * CreateList builds five fixed group nodes and places each built-in function under the group named
 * in the function table, through AddTooList. It then adds one child of group 4 for each
 * FunctionList entry that has a macro name. The Select button copies the selected node's Id into
 * myFunctionIndex, and the Abort button resets it to -1.
 */
using System;
using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// Dialog zur Auswahl einer Funktion aus der verfuegbaren Massnahmenliste.
    /// </summary>
    public class XtraHandWheelInputSelect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source of Document, which supplies resource strings, keypad settings and the key
        /// manager; CreateList reads it, so it must be set before that call.
        /// </summary>
        private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList treeListFunctions;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelect;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        /// <summary>
        /// -1 means no function chosen. Group header nodes also carry Id -1, so selecting a header
        /// gives the same result as aborting.
        /// </summary>
        private int myFunctionIndex = -1;

        /// <summary>
        /// Konstruktor ohne Icon.
        /// </summary>
        public XtraHandWheelInputSelect(NorraRiaApp aParent)
        {
            this.myParent = aParent;
            InitializeComponent();

            this.myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgHandwheelInputSelect");
            this.myLayoutControlAdmin.Init();

            // Runs after InitializeComponent because it fills treeListFunctions, which that method
            // creates.
            CreateList();
        }

        /// <summary>
        /// Konstruktor mit svg-Icon.
        /// </summary>
        public XtraHandWheelInputSelect(NorraRiaApp aParent, DevExpress.Utils.Svg.SvgImage aSvgImage)
        {
            this.myParent = aParent;
            InitializeComponent();

            // Overrides the ShowIcon = false set in InitializeComponent, so only this constructor
            // shows an icon.
            this.IconOptions.ShowIcon = true;
            this.IconOptions.SvgImage = aSvgImage;
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;

            this.myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "XtraHandWheelInputSelect");
            this.myLayoutControlAdmin.Init();

            CreateList();
        }

        private void CreateList()
        {
            // Batches the node inserts until EndUnboundLoad; Clear removes any earlier nodes so
            // the tree can be rebuilt.
            treeListFunctions.BeginUnboundLoad();
            treeListFunctions.Nodes.Clear();

            // Slots 0 to 4 are the group headers. AddTooList indexes this array by the function's
            // Group value, so every Group must lie in 0..4.
            TreeListNode[] aTreeListNode = new TreeListNode[5];

            aTreeListNode[0] = treeListFunctions.AppendNode(null, 0);
            aTreeListNode[0].SetValue("Group", myParent.Document.GetResourceString("norraRia_188"));
            aTreeListNode[0].SetValue("Id", -1);
            // Group 0 is hidden, and AddTooList also hides every function placed in it.
            aTreeListNode[0].Visible = false;

            aTreeListNode[1] = treeListFunctions.AppendNode(null, 1);
            aTreeListNode[1].SetValue("Group", myParent.Document.GetResourceString("norraRia_189"));
            aTreeListNode[1].SetValue("Id", -1);

            aTreeListNode[2] = treeListFunctions.AppendNode(null, 2);
            aTreeListNode[2].SetValue("Group", myParent.Document.GetResourceString("norraRia_190"));
            aTreeListNode[2].SetValue("Id", -1);

            aTreeListNode[3] = treeListFunctions.AppendNode(null, 3);
            aTreeListNode[3].SetValue("Group", myParent.Document.GetResourceString("norraRia_191"));
            aTreeListNode[3].SetValue("Id", -1);

            aTreeListNode[4] = treeListFunctions.AppendNode(null, 4);
            aTreeListNode[4].SetValue("Group", myParent.Document.GetResourceString("norraRia_200"));
            aTreeListNode[4].SetValue("Id", -1);
            // Image 5 is the sixth entry added to svgImageCollection, "macrodo".
            aTreeListNode[4].ImageIndex = 5;
            aTreeListNode[4].SelectImageIndex = 5;

            // The display text comes from the resource key "keypad_" plus the index; for example,
            // i = 3 reads "keypad_3".
            for (int i = 0; i < SMC5D.Keypad.C_Function.Functions.Length; i++)
            {
                AddTooList(aTreeListNode, myParent.Document.GetResourceString("keypad_" + i), i);
            }

            // Refreshes the key manager's macro data before IsKeyFunction is queried below.
            myParent.Document.KeyManager.UpdateMacroList();

            // Counts every FunctionList entry, including those without a macro, so a macro's Id
            // equals its position in FunctionList. For entries [no macro, "a.mac"], "a.mac" gets
            // Id 1.
            int index = 0;
            foreach (SMC5D.Keypad.KeyFunction keyFunction in myParent.Document.Settings.Keypad.FunctionList)
            {
                if (keyFunction.MacroName.Length > 0)
                {
                    string MacroName = keyFunction.MacroName;
                    SMC5D.Keypad.KeyFunction keyFunction1 = myParent.Document.KeyManager.IsKeyFunction(MacroName);
                    TreeListNode treeListNode = treeListFunctions.AppendNode(null, aTreeListNode[4]);
                    // Shows only the file name without its extension; for example,
                    // "C:\m\probe.mac" shows as "probe".
                    treeListNode.SetValue("Group", System.IO.Path.GetFileNameWithoutExtension(MacroName));
                    treeListNode.SetValue("Id", index++);
                    treeListNode.ImageIndex = -1;

                    // A KeyValue of -1 shows "-". Otherwise the name and value are joined, so
                    // KeyName "X" with KeyValue 7 shows "X(7)".
                    if (keyFunction1.KeyValue == -1)
                    {
                        treeListNode.SetValue("Key", "-");
                    }
                    else
                    {
                        treeListNode.SetValue("Key", keyFunction1.KeyName + "(" + keyFunction1.KeyValue.ToString() + ")");
                    }

                    treeListNode.SetValue("JoystickKeyName", keyFunction1.GamepadKey);
                }
                else
                {
                    index++;
                }
            }

            // Only groups 1 to 3 open; the macro group stays collapsed and group 0 is hidden.
            aTreeListNode[1].Expand(false);
            aTreeListNode[2].Expand(false);
            aTreeListNode[3].Expand(false);

            treeListFunctions.EndUnboundLoad();
        }

        /// <summary>
        /// Adds a function only when FunctionList has more than aIndex entries. Every built-in Id
        /// is therefore also a valid FunctionList position.
        /// </summary>
        private void AddTooList(TreeListNode[] aTreeListNode, string aFunctionsName, int aIndex)
        {
            if (myParent.Document.Settings.Keypad.FunctionList.Count > aIndex)
            {
                SMC5D.Keypad.Functions.FunctionType C_Function = SMC5D.Keypad.C_Function.Functions[aIndex];
                // The Group value from the function table chooses the parent header node.
                TreeListNode treeListNode = treeListFunctions.AppendNode(null, aTreeListNode[C_Function.Group]);
                treeListNode.SetValue("Group", aFunctionsName);
                treeListNode.SetValue("Id", aIndex);
                treeListNode.ImageIndex = -1;

                // Gives selected functions an image by position in svgImageCollection; for
                // example, 36 gets image 1, "MeasureTool". Functions not listed here keep -1 and
                // show no image.
                if (aIndex == 36) { treeListNode.ImageIndex = 1; treeListNode.SelectImageIndex = 1; }
                if (aIndex == 39) { treeListNode.ImageIndex = 3; treeListNode.SelectImageIndex = 3; }
                if (aIndex == 40) { treeListNode.ImageIndex = 2; treeListNode.SelectImageIndex = 2; }
                if (aIndex == 41) { treeListNode.ImageIndex = 4; treeListNode.SelectImageIndex = 4; }
                if (aIndex == 30) { treeListNode.ImageIndex = 6; treeListNode.SelectImageIndex = 6; }
                if (aIndex == 25) { treeListNode.ImageIndex = 7; treeListNode.SelectImageIndex = 7; }
                if (aIndex == 45) { treeListNode.ImageIndex = 8; treeListNode.SelectImageIndex = 8; }
                if (aIndex == 46) { treeListNode.ImageIndex = 13; treeListNode.SelectImageIndex = 13; }
                if (aIndex == 47) { treeListNode.ImageIndex = 12; treeListNode.SelectImageIndex = 12; }
                if (aIndex == 48) { treeListNode.ImageIndex = 11; treeListNode.SelectImageIndex = 11; }
                if (aIndex == 49) { treeListNode.ImageIndex = 10; treeListNode.SelectImageIndex = 10; }
                if (aIndex == 50) { treeListNode.ImageIndex = 9; treeListNode.SelectImageIndex = 9; }

                if ((C_Function.Group == 0))
                {
                    treeListNode.Visible = false;
                }

                // In group 1, indices 0, 1, 2, 14, 24, 26 and 32 to 35 are hidden. && binds
                // tighter than ||, so the last term is the whole range check.
                if ((C_Function.Group == 1))
                {
                    if (
                        aIndex == 0 ||
                        aIndex == 1 ||
                        aIndex == 2 ||
                        aIndex == 14 ||
                        aIndex == 24 ||
                        aIndex == 26 ||
                        (aIndex >= 32) && (aIndex <= 35))
                    { treeListNode.Visible = false; }
                }

                // In group 2, indices 10 and 11 are hidden. Hidden nodes stay in the tree with
                // their Id.
                if ((C_Function.Group == 2))
                {
                    if (aIndex == 10 || aIndex == 11)
                    {
                        treeListNode.Visible = false;
                    }
                }
            }
        }

        private void SimpleButtonSelectClick(object sender, EventArgs e)
        {
            // Exactly one selected node is required; no selection or several selected nodes give
            // -1.
            if (treeListFunctions.Selection.Count == 1)
            {
                // The unboxing cast works because every Id was stored as an int literal or int
                // variable.
                myFunctionIndex = (int)treeListFunctions.Selection[0].GetValue("Id");
            }
            else
            {
                myFunctionIndex = -1;
            }

            this.Close();
        }

        /// <summary>
        /// Belegte Funktion einsehen.
        /// </summary>
        public int FunctionIndex
        {
            // Built-in functions and macros both use FunctionList positions as Ids, so the same
            // number can come from either branch of the tree.
            get
            {
                return this.myFunctionIndex;
            }
            // A value preset here survives only if the form closes another way than the two
            // buttons, because both button handlers overwrite it.
            set
            {
                this.myFunctionIndex = value;
            }
        }

        private void SimpleButtonAbortClick(object sender, EventArgs e)
        {
            // Abort always reports no choice, whatever is selected in the tree.
            this.myFunctionIndex = -1;

            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns svgImageCollection, so disposing it also releases the images.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraHandWheelInputSelect));
            this.treeListFunctions = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnGroup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.simpleButtonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            //
            // treeListFunctions
            //
            this.treeListFunctions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.treeListColumnGroup, this.treeListColumnID });
            this.treeListFunctions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListFunctions.Location = new System.Drawing.Point(12, 12);
            this.treeListFunctions.Name = "treeListFunctions";
            this.treeListFunctions.OptionsView.ShowIndicator = false;
            this.treeListFunctions.Size = new System.Drawing.Size(572, 518);
            this.treeListFunctions.StateImageList = this.svgImageCollection;
            this.treeListFunctions.ColumnsImageList = this.svgImageCollection;
            this.treeListFunctions.SelectImageList = this.svgImageCollection;
            this.treeListFunctions.TabIndex = 9;
            //
            // treeListColumnGroup
            //
            this.treeListColumnGroup.Caption = "Gruppe";
            this.treeListColumnGroup.FieldName = "Group";
            this.treeListColumnGroup.Name = "treeListColumnGroup";
            this.treeListColumnGroup.OptionsColumn.AllowEdit = false;
            this.treeListColumnGroup.OptionsColumn.AllowMove = false;
            this.treeListColumnGroup.OptionsColumn.AllowSort = false;
            this.treeListColumnGroup.Visible = true;
            this.treeListColumnGroup.VisibleIndex = 0;
            this.treeListColumnGroup.Width = 305;
            //
            // treeListColumnID
            //
            this.treeListColumnID.Caption = "ID";
            this.treeListColumnID.FieldName = "Id";
            this.treeListColumnID.Name = "treeListColumnID";
            //
            // svgImageCollection
            //
            this.svgImageCollection.ImageSize = new System.Drawing.Size(22, 22);
            this.svgImageCollection.Add("transparently", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.transparently"))));
            this.svgImageCollection.Add("MeasureTool", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MeasureTool"))));
            this.svgImageCollection.Add("MeasureZblock", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MeasureZblock"))));
            this.svgImageCollection.Add("MeasureZ", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MeasureZ"))));
            this.svgImageCollection.Add("MeasureCorner", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MeasureCorner"))));
            this.svgImageCollection.Add("macrodo", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.macrodo"))));
            this.svgImageCollection.Add("SetZeroPointXY", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.SetZeroPointXY"))));
            this.svgImageCollection.Add("SetZeroPointXYZ", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.SetZeroPointXYZ"))));
            this.svgImageCollection.Add("Corner and rotate", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Corner and rotate"))));
            this.svgImageCollection.Add("Surface centering inside", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Surface centering inside"))));
            this.svgImageCollection.Add("Surface centering outside", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Surface centering outside"))));
            this.svgImageCollection.Add("Borehole outside", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Borehole outside"))));
            this.svgImageCollection.Add("Borehole inside", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Borehole inside"))));
            this.svgImageCollection.Add("MeasureCorner inside", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.MeasureCorner inside"))));
            //
            // simpleButtonSelect
            //
            this.simpleButtonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonSelect.Location = new System.Drawing.Point(12, 534);
            this.simpleButtonSelect.Name = "simpleButtonSelect";
            this.simpleButtonSelect.Size = new System.Drawing.Size(283, 22);
            this.simpleButtonSelect.StyleController = this.layoutControl;
            this.simpleButtonSelect.TabIndex = 0;
            this.simpleButtonSelect.Text = "Select";
            this.simpleButtonSelect.Click += new System.EventHandler(this.SimpleButtonSelectClick);
            //
            // layoutControl
            //
            this.layoutControl.Controls.Add(this.simpleButtonSelect);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.treeListFunctions);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(596, 568);
            this.layoutControl.TabIndex = 11;
            this.layoutControl.Text = "layoutControl1";
            //
            // simpleButtonAbort
            //
            this.simpleButtonAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonAbort.Location = new System.Drawing.Point(299, 534);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(285, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 10;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.SimpleButtonAbortClick);
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3 });
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(596, 568);
            this.Root.TextVisible = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.treeListFunctions;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(576, 522);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.simpleButtonAbort;
            this.layoutControlItem2.Location = new System.Drawing.Point(287, 522);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(289, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.simpleButtonSelect;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 522);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(287, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            //
            // XtraHandWheelInputSelect
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(596, 568);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "XtraHandWheelInputSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose function";
            ((System.ComponentModel.ISupportInitialize)(this.treeListFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
