/*
 * Shows the tool number of the selected point in a small tool window and lets the user reassign
 * it, change the direction, or add the tool to the radius editing set. The constructor builds the
 * controls, then Init wires the dialog to the editor, loads stored settings through EditorProperty
 * and fills the tool list, and InitDialog shows the starting selection. After that, the selector's
 * select and deselect events drive InitDialog, and the buttons push changes back into the editor.
 * On close, the dialog's settings are written back through EditorProperty.
 */
namespace De.Selmerex.NorraRia.Dialog.Edit
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using De.Selmerex.NorraRia.Creator.Edit;
    using De.Selmerex.Editor;
    using De.Selmerex.Editor.Selector;
    using De.Selmerex.Utility.CNC;
    using System.Windows.Forms;

    public class DlgProperty : XtraForm
    {
        private IContainer components;
        private CncEditor myCncEditor;
        /// <summary>
        /// Selected Txx, or null when nothing is selected or the selected entry has tool number
        /// 0xfe; the Add button acts on it.
        /// </summary>
        private Txx myTxx;
        private GroupControl groupControl;
        private SimpleButton simpleButtonAdd;
        private SimpleButton simpleButtonChange;
        private ComboBoxEdit comboBoxEditTxx;
        private ComboBoxEdit comboBoxEditDirection;
        private LabelControl labelControlAddTool;
        private LabelControl labelControlDirection;
        private LabelControl labelControlTool;

        public DlgProperty(CncEditor aCncEditor, Txx aTxx)
        {
            InitializeComponent();
            // Init must run before InitDialog, since InitDialog reads myCncEditor.
            Init(aCncEditor);
            InitDialog(aTxx);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.NorraRia.Dialog.Edit.DlgProperty));
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditDirection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlAddTool = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDirection = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTool = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTxx = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonChange = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTxx.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            resources.ApplyResources(this.groupControl, "groupControl");
            this.groupControl.Controls.Add(this.comboBoxEditDirection);
            this.groupControl.Controls.Add(this.labelControlAddTool);
            this.groupControl.Controls.Add(this.labelControlDirection);
            this.groupControl.Controls.Add(this.labelControlTool);
            this.groupControl.Controls.Add(this.comboBoxEditTxx);
            this.groupControl.Controls.Add(this.simpleButtonAdd);
            this.groupControl.Name = "groupControl";
            // 
            // comboBoxEditDirection
            // 
            resources.ApplyResources(this.comboBoxEditDirection, "comboBoxEditDirection");
            this.comboBoxEditDirection.Name = "comboBoxEditDirection";
            this.comboBoxEditDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDirection.Properties.Buttons"))))});
            this.comboBoxEditDirection.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditDirection.Properties.Items"),
            resources.GetString("comboBoxEditDirection.Properties.Items1")});
            this.comboBoxEditDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControlAddTool
            // 
            resources.ApplyResources(this.labelControlAddTool, "labelControlAddTool");
            this.labelControlAddTool.Name = "labelControlAddTool";
            // 
            // labelControlDirection
            // 
            resources.ApplyResources(this.labelControlDirection, "labelControlDirection");
            this.labelControlDirection.Name = "labelControlDirection";
            // 
            // labelControlTool
            // 
            resources.ApplyResources(this.labelControlTool, "labelControlTool");
            this.labelControlTool.Name = "labelControlTool";
            // 
            // comboBoxEditTxx
            // 
            resources.ApplyResources(this.comboBoxEditTxx, "comboBoxEditTxx");
            this.comboBoxEditTxx.Name = "comboBoxEditTxx";
            this.comboBoxEditTxx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTxx.Properties.Buttons"))))});
            this.comboBoxEditTxx.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonChange
            // 
            resources.ApplyResources(this.simpleButtonChange, "simpleButtonChange");
            this.simpleButtonChange.Name = "simpleButtonChange";
            this.simpleButtonChange.Click += new System.EventHandler(this.simpleButtonChange_Click);
            // 
            // DlgProperty
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.simpleButtonChange);
            this.Controls.Add(this.groupControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "DlgProperty";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTxx.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Combo items start at tool index 1, so index 0 is never listed and item k stands for tool
        /// k+1; for example, a tool list of 4 entries yields items for tools 1, 2 and 3.
        /// </summary>
        public void Init(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            this.InitPropertyEvent();
            // Restores stored dialog state, such as ChangeDirection, before the tool list is
            // filled.
            new EditorProperty(myCncEditor).UpdateToDlgProperty(this);
            for (int i = 1; i < myCncEditor.GetVectors().Tools.List.Count; i++)
            {
                ToolProperty tool = myCncEditor.GetVectors().Tools.GetTool(i);
                comboBoxEditTxx.Properties.Items.Add((string)(i.ToString() + " (" + tool.Name + ", Ø=" + tool.Diameter.ToString() + "mm) "));
            }
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // Uses the same condition InitDialog uses to enable Add: a selected Txx whose tool is
            // not yet active in the mill polygon list, while the radius list has entries.
            if (((myTxx != null) && !myCncEditor.Edit.Radius.GetMillPolygonList().IsInActiveTools(myTxx.T)) && (myCncEditor.GetRadius().List.Count > 0))
            {
                // The undo snapshot is taken before editing so the addition can be undone.
                myCncEditor.Edit.Undo.Save();
                myCncEditor.Edit.Radius.AddToEditing((byte)myTxx.T);
                myCncEditor.GetRadius().UpdateActiveToolNumbers();
                // The tool is now active, so Add stays disabled until another selection
                // re-evaluates it.
                labelControlAddTool.Enabled = false;
                simpleButtonAdd.Enabled = false;
            }
        }

        private void simpleButtonChange_Click(object sender, EventArgs e)
        {
            // A chosen item at index 2 sends tool 3, matching the numbering Init uses; an empty
            // combo text sends -1 instead of a tool number.
            if (comboBoxEditTxx.Text.Length > 0)
            {
                myCncEditor.Edit.Property.SetProperty(this.ChangeDirection, comboBoxEditTxx.SelectedIndex + 1);
            }
            else
            {
                myCncEditor.Edit.Property.SetProperty(this.ChangeDirection, -1);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Writes the dialog state back to the editor before the base close handling runs.
            new EditorProperty(myCncEditor).UpdateFromDlgProperty(this);
            base.OnClosed(e);
        }

        private void OnDeSelectedEventHandler()
        {
            this.InitDialog(null);
        }

        private void OnSelectedEventHandler(object source, PropertyEventArgs e)
        {
            this.InitDialog(e.Txx);
        }

        /// <summary>
        /// Handles three cases: a real Txx shows its tool and enables editing; a Txx with T of 0xfe
        /// clears the tool text but keeps editing enabled, so Change can send -1 or a new tool;
        /// null disables everything. Add is enabled only in the first case.
        /// </summary>
        private void InitDialog(Txx aTxx)
        {
            if ((aTxx != null) && (aTxx.T != 0xfe))
            {
                ToolProperty tool = myCncEditor.GetVectors().Tools.GetTool(aTxx.T);
                // Uses the same text format as the items built in Init.
                comboBoxEditTxx.Text = aTxx.T.ToString() + " (" + tool.Name + ", Ø=" + tool.Diameter.ToString() + "mm) ";
                myTxx = aTxx;
                comboBoxEditTxx.Enabled = true;
                simpleButtonChange.Enabled = true;
                comboBoxEditDirection.Enabled = true;
                if (!myCncEditor.Edit.Radius.GetMillPolygonList().IsInActiveTools(aTxx.T) && (myCncEditor.GetRadius().List.Count > 0))
                {
                    labelControlAddTool.Enabled = true;
                    simpleButtonAdd.Enabled = true;
                }
                else
                {
                    labelControlAddTool.Enabled = false;
                    simpleButtonAdd.Enabled = false;
                }
            }
            else
            {
                myTxx = null;
                comboBoxEditTxx.Text = "";
                if (aTxx == null)
                {
                    comboBoxEditTxx.Enabled = false;
                    simpleButtonChange.Enabled = false;
                    comboBoxEditDirection.Enabled = false;
                }
                else
                {
                    comboBoxEditTxx.Enabled = true;
                    simpleButtonChange.Enabled = true;
                    comboBoxEditDirection.Enabled = true;
                }
                labelControlAddTool.Enabled = false;
                simpleButtonAdd.Enabled = false;
            }
        }

        private void InitPropertyEvent()
        {
            myCncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler += new SelectorPoint.DeSelectEventHandler(this.OnDeSelectedEventHandler);
            myCncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler += new SelectorPoint.PropertyEventHandler(this.OnSelectedEventHandler);
        }

        /// <summary>
        /// Index 0 means true; any other index, including no selection (-1), reads as false.
        /// </summary>
        public bool ChangeDirection
        {
            get
            {
                if (comboBoxEditDirection.SelectedIndex == 0)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    comboBoxEditDirection.SelectedIndex = 0;
                }
                else
                {
                    comboBoxEditDirection.SelectedIndex = 1;
                }
            }
        }
    }
}
