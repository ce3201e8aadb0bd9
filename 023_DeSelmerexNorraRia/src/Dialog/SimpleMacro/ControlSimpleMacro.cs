/*
 * A user control for building an ordered macro from simple commands. A palette list offers twelve
 * command types. Picking one puts a fresh instance into the property grid, and Add wraps the
 * edited object in a SimpleCommand that is appended to SimpleCommandList and captioned in the
 * second list box. The handlers address SimpleCommandList and listBoxControlCommands by the same
 * index, so Delete, Up and Down always change both together. Init has to run before
 * SetSimpleCommand or any handler that builds captions, because every caption is looked up through
 * myParent.Document.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using De.Selmerex.Layout;
using De.Selmerex.NorraRia.SimpleMacro;
using De.Selmerex.Utility;
using De.Selmerex.NorraRia.SimpleMacro.Commands;
using De.Selmerex.NorraRia.Dialog.SimpleMacro;

namespace De.Selmerex.NorraRia.Dialog.SimpleMacro
{
    public class ControlSimpleMacro : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set only by Init and null until then; every caption lookup goes through its Document.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// Created by InitLayoutControlAdmin and released and nulled by DisposeLayoutControlAdmin.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin = null;
        /// <summary>
        /// Set by SetSimpleCommand and passed unchanged to the execute dialog together with the
        /// command list.
        /// </summary>
        private string myName = "";
        #region Eigenschaften
        /// <summary>
        /// Starts empty; SetSimpleCommand replaces it with the caller's list instance, so later
        /// Add, Delete and moves change that caller's list.
        /// </summary>
        private List<SimpleCommand> mySimpleCommandList = new List<SimpleCommand>();
        #endregion
        #region Konstructor
        public ControlSimpleMacro()
        {
            this.InitializeComponent();

            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(propertyGridControl.Controls);
        }
        #endregion

        public void InitLayoutControlAdmin(NorraRiaApp aParent)
        {
            // Uses the layout key "ControlSimpleMacro", unlike Init, which uses
            // "ControlEditSimpleMacro".
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, aParent, "ControlSimpleMacro");
            myLayoutControlAdmin.Init();
        }
        public void DisposeLayoutControlAdmin()
        {
            // Nulling the field after disposing makes repeated calls do nothing.
            if (myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
        }
        #region UserInterfaceEvents
        /// <summary>
        /// When the window handle is created, both lists are set to SelectionMode.None with nothing
        /// selected and the grid is emptied, so the control opens with no command chosen; the
        /// SelectedIndexChanged handlers switch a list back to SelectionMode.One.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            listBoxControlCommand.SelectionMode = SelectionMode.None;
            listBoxControlCommand.UnSelectAll();
            listBoxControlCommands.SelectionMode = SelectionMode.None;
            listBoxControlCommands.UnSelectAll();
            propertyGridControl.SelectedObject = null;
            base.OnHandleCreated(e);
        }
        #endregion

        /// <summary>
        /// Loads an existing macro: the list is stored as given and the caption list is rebuilt
        /// from scratch.
        /// </summary>
        public void SetSimpleCommand(List<SimpleCommand> aSimpleCommandList, string aName)
        {
            this.SimpleCommandList = aSimpleCommandList;
            this.myName = aName;
            listBoxControlCommands.Items.Clear();
            // A caption is added only for entries whose GetCommand result is non-null.
            for (int i = 0; i < SimpleCommandList.Count; i++)
            {
                object com = SimpleCommandList[i].GetCommand();
                if (com != null)
                {
                    // The caption key is "SimpleCommand_" plus the command's CommandName, so a
                    // command named Wait reads the resource "SimpleCommand_Wait"; the cast throws
                    // InvalidCastException if the object does not implement I_SimpleMacroExecute.
                    listBoxControlCommands.Items.Add(myParent.Document.GetResourceString("SimpleCommand_" + ((I_SimpleMacroExecute)com).CommandName));
                }
            }
        }
        #region Eigenschaften
        /// <summary>
        /// The getter returns the live list rather than a copy, and only this class or a subclass
        /// can replace it.
        /// </summary>
        public List<SimpleCommand> SimpleCommandList
        {
            get { return mySimpleCommandList; }
            protected set { mySimpleCommandList = value; }
        }
        #endregion
        #region Methoden

        /// <summary>
        /// myParent must be assigned before InitCommandList, which reads myParent.Document. The
        /// palette is appended without clearing, so a second call would list every command type
        /// twice.
        /// </summary>
        public void Init(NorraRiaApp aParent)
        {
            myParent = aParent;
            InitCommandList();

            LayoutAdmin aLayoutAdmin = new LayoutAdmin();
            // This layout admin is not kept in a field, so DisposeLayoutControlAdmin does not
            // reach it.
            aLayoutAdmin.Get(layoutControl, null, aParent, "ControlEditSimpleMacro").Init();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }
        /// <summary>
        /// The order of the Items.Add calls defines the palette indexes 0 to 11, which the switch
        /// in listBoxControlCommand_SelectedIndexChanged relies on; inserting or reordering a type
        /// here requires the same change there.
        /// </summary>
        private void InitCommandList()
        {
            // Each instance is created only to read its CommandName for the resource lookup.
            var message = new SimpleMessage();
            string text = myParent.Document.GetResourceString("SimpleCommand_" + message.CommandName);
            listBoxControlCommand.Items.Add(text);

            var wait = new SimpleWait();
            text = myParent.Document.GetResourceString("SimpleCommand_" + wait.CommandName);
            listBoxControlCommand.Items.Add(text);

            var output = new SimpleOutput();
            text = myParent.Document.GetResourceString("SimpleCommand_" + output.CommandName);
            listBoxControlCommand.Items.Add(text);

            var input = new SimpleInput();
            text = myParent.Document.GetResourceString("SimpleCommand_" + input.CommandName);
            listBoxControlCommand.Items.Add(text);

            var positionXYZAB = new SimplePositionXYZAB();
            text = myParent.Document.GetResourceString("SimpleCommand_" + positionXYZAB.CommandName);
            listBoxControlCommand.Items.Add(text);

            var positionXY = new SimplePositionXY();
            text = myParent.Document.GetResourceString("SimpleCommand_" + positionXY.CommandName);
            listBoxControlCommand.Items.Add(text);

            var positionZ = new SimplePositionZ();
            text = myParent.Document.GetResourceString("SimpleCommand_" + positionZ.CommandName);
            listBoxControlCommand.Items.Add(text);
            
            var positionA = new SimplePositionA();
            text = myParent.Document.GetResourceString("SimpleCommand_" + positionA.CommandName);
            listBoxControlCommand.Items.Add(text);
            
            var positionB = new SimplePositionB();
            text = myParent.Document.GetResourceString("SimpleCommand_" + positionB.CommandName);
            listBoxControlCommand.Items.Add(text);

            // Fully qualified because DevExpress.XtraEditors, imported above, also defines a
            // SimpleButton type.
            var button = new De.Selmerex.NorraRia.SimpleMacro.Commands.SimpleButton();
            text = myParent.Document.GetResourceString("SimpleCommand_" + button.CommandName);
            listBoxControlCommand.Items.Add(text);

            var parkMove = new SimpleParkMove();
            text = myParent.Document.GetResourceString("SimpleCommand_" + parkMove.CommandName);
            listBoxControlCommand.Items.Add(text);

            var measureMove = new SimpleMeasureMove();
            text = myParent.Document.GetResourceString("SimpleCommand_" + measureMove.CommandName);
            listBoxControlCommand.Items.Add(text);
        }
        /// <summary>
        /// Switches the palette back to single selection and shows a new, default-valued command of
        /// the chosen type in the grid.
        /// </summary>
        private void listBoxControlCommand_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            listBoxControlCommand.SelectionMode = SelectionMode.One;
            if (listBoxControlCommand.SelectedIndex != -1)
            {
                // The palette index maps to a type. For example, index 4 is the fifth item added
                // in InitCommandList, SimplePositionXYZAB. An index outside 0 to 11 matches no
                // case and leaves the grid's previous object in place.
                switch (listBoxControlCommand.SelectedIndex)
                {
                    case 0:
                        propertyGridControl.SelectedObject = new SimpleMessage();
                        break;
                    case 1:
                        propertyGridControl.SelectedObject = new SimpleWait();
                        break;
                    case 2:
                        propertyGridControl.SelectedObject = new SimpleOutput();
                        break;
                    case 3:
                        propertyGridControl.SelectedObject = new SimpleInput();
                        break;
                    case 4:
                        propertyGridControl.SelectedObject = new SimplePositionXYZAB();
                        break;
                    case 5:
                        propertyGridControl.SelectedObject = new SimplePositionXY();
                        break;
                    case 6:
                        propertyGridControl.SelectedObject = new SimplePositionZ();
                        break;
                    case 7:
                        propertyGridControl.SelectedObject = new SimplePositionA();
                        break;
                    case 8:
                        propertyGridControl.SelectedObject = new SimplePositionB();
                        break;
                    case 9:
                        propertyGridControl.SelectedObject = new De.Selmerex.NorraRia.SimpleMacro.Commands.SimpleButton();
                        break;
                    case 10:
                        propertyGridControl.SelectedObject = new SimpleParkMove();
                        break;
                    case 11:
                        propertyGridControl.SelectedObject = new SimpleMeasureMove();
                        break;
                }
                // When the grid has at least one row, the first row's caption is replaced by the
                // resource "norraRia_310" and Add is enabled; Add stays disabled for an object
                // that shows no rows.
                if (propertyGridControl.Rows.Count > 0)
                {
                    propertyGridControl.Rows[0].Properties.Caption = myParent.Document.GetResourceString("norraRia_310");
                    simpleButtonAdd.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Adds only when SetCommand on a new SimpleCommand reports success; on failure nothing
        /// changes and the grid keeps its object for further editing.
        /// </summary>
        private void simpleButtonAdd_Click(object sender, System.EventArgs e)
        {          
            if (propertyGridControl.SelectedObject != null)
            {
                SimpleCommand sc = new SimpleCommand();                
                bool ok = sc.SetCommand(propertyGridControl.SelectedObject);
                if (ok)
                {
                    SimpleCommandList.Add(sc);
                    // The caption is appended right after the list entry, so both end at the same
                    // index.
                    listBoxControlCommands.Items.Add(myParent.Document.GetResourceString("SimpleCommand_" + ((I_SimpleMacroExecute)sc.GetCommand()).CommandName));
                    // Emptying the grid and disabling Add means the same object cannot be added
                    // twice; the user has to pick a palette entry again.
                    propertyGridControl.SelectedObject = null;
                    listBoxControlCommands.SelectionMode = SelectionMode.None;
                    listBoxControlCommands.UnSelectAll();
                    listBoxControlCommand.SelectionMode = SelectionMode.None;
                    listBoxControlCommand.UnSelectAll();
                    simpleButtonAdd.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Shows the object returned by GetCommand for the selected macro entry. Add is disabled so
        /// a stored command is not appended again from the grid.
        /// </summary>
        private void listBoxControlCommands_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            listBoxControlCommands.SelectionMode = SelectionMode.One;
            if (listBoxControlCommands.SelectedIndex != -1)
            {
                // Assumes listBoxControlCommands and SimpleCommandList share indexes; an index
                // beyond the list's count would throw ArgumentOutOfRangeException.
                propertyGridControl.SelectedObject = SimpleCommandList[listBoxControlCommands.SelectedIndex].GetCommand();
                simpleButtonAdd.Enabled = false;
            }
        }
        /// <summary>
        /// Clicking one list clears the other, so at most one of them holds a selection and the
        /// grid reflects just one source.
        /// </summary>
        private void listBoxControlCommands_MouseDown(object sender, MouseEventArgs e)
        {
            listBoxControlCommand.SelectionMode = SelectionMode.None;
            listBoxControlCommand.UnSelectAll();
        }
        private void listBoxControlCommand_MouseDown(object sender, MouseEventArgs e)
        {
            listBoxControlCommands.SelectionMode = SelectionMode.None;
            listBoxControlCommands.UnSelectAll();
        }
        /// <summary>
        /// Removes the selected entry from both the list and the captions at the same index; does
        /// nothing when no entry is selected.
        /// </summary>
        private void simpleButtonDelete_Click(object sender, System.EventArgs e)
        {
            if(listBoxControlCommands.SelectedIndex != -1)
            {
                int id = listBoxControlCommands.SelectedIndex;
                SimpleCommandList.RemoveAt(id);
                listBoxControlCommands.Items.RemoveAt(id);
            }            
        }

        /// <summary>
        /// Moves the selected entry one place up. The first entry (index 0) cannot move.
        /// </summary>
        private void simpleButtonUp_Click(object sender, System.EventArgs e)
        {
            if(listBoxControlCommands.SelectedIndex>0)
            {
                // Example: with index 2 selected, the command is removed and reinserted at 1, its
                // caption is rebuilt from resources at 1, and the selection moves to 1.
                int id = listBoxControlCommands.SelectedIndex;
                SimpleCommand sc = SimpleCommandList[id];
                SimpleCommandList.RemoveAt(id);
                listBoxControlCommands.Items.RemoveAt(id);
                SimpleCommandList.Insert(id-1, sc);
                listBoxControlCommands.Items.Insert(id - 1, myParent.Document.GetResourceString("SimpleCommand_" + ((I_SimpleMacroExecute)sc.GetCommand()).CommandName));
                // Setting SelectedIndex raises listBoxControlCommands_SelectedIndexChanged, which
                // shows the moved command in the grid again.
                listBoxControlCommands.SelectedIndex = id-1;
            }
        }

        private void simpleButtonDown_Click(object sender, System.EventArgs e)
        {
            // Requires a selection that is not the last entry. For example, with 3 entries index 1
            // may move and index 2 may not; the count check is already covered by the last
            // condition.
            if ((listBoxControlCommands.SelectedIndex != -1) && (listBoxControlCommands.Items.Count > 1) && (listBoxControlCommands.SelectedIndex < listBoxControlCommands.Items.Count-1))
            {
                int id = listBoxControlCommands.SelectedIndex;
                SimpleCommand sc = SimpleCommandList[id];
                SimpleCommandList.RemoveAt(id);
                listBoxControlCommands.Items.RemoveAt(id);
                // After the removal the list holds one entry fewer, so id + 1 is at most that
                // count and the insert stays in range.
                SimpleCommandList.Insert(id + 1, sc);
                listBoxControlCommands.Items.Insert(id + 1, myParent.Document.GetResourceString("SimpleCommand_" + ((I_SimpleMacroExecute)sc.GetCommand()).CommandName));
                listBoxControlCommands.SelectedIndex = id + 1;
            }
        }



        /// <summary>
        /// Does nothing for an empty macro; otherwise shows the list and the name in a modal dialog
        /// that the using block disposes once ShowDialog returns.
        /// </summary>
        private void simpleButtonExecute_Click(object sender, System.EventArgs e)
        {
            if (SimpleCommandList.Count > 0)
            {
                using (DlgSimpleMacroExecute aDialog = new DlgSimpleMacroExecute(myParent))
                {
                    aDialog.SetCommandList(SimpleCommandList, myName);
                    aDialog.ShowDialog(this);
                }
            }
        }

        #endregion

        #region Designer Code

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so here only base.Dispose
            // releases the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer Code
        /// <summary>
        /// Caption list of the macro being built; its indexes match SimpleCommandList.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControlCommands;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        /// <summary>
        /// Palette of the twelve available command types, filled by InitCommandList.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControlCommand;
        private PropertyGridControl propertyGridControl;
        /// <summary>
        /// The grid uses this editor for decimal and int properties, with the display mask "n3".
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDown;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUp;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExecute;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCommandList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCommand;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCommand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListOfCommands;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExecute;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPropertiesOfCommand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;



        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            listBoxControlCommands = new DevExpress.XtraEditors.ListBoxControl();
            simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            listBoxControlCommand = new DevExpress.XtraEditors.ListBoxControl();
            propertyGridControl = new PropertyGridControl();
            repositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            simpleButtonDown = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonUp = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonExecute = new DevExpress.XtraEditors.SimpleButton();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemCommand = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemListOfCommands = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemUp = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemDown = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemExecute = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemPropertiesOfCommand = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupCommandList = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroupCommand = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(listBoxControlCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(listBoxControlCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemListOfCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemExecute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemPropertiesOfCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControlCommands
            // 
            listBoxControlCommands.Location = new System.Drawing.Point(140, 42);
            listBoxControlCommands.Name = "listBoxControlCommands";
            listBoxControlCommands.Size = new System.Drawing.Size(313, 110);
            listBoxControlCommands.StyleController = layoutControl;
            listBoxControlCommands.TabIndex = 1;
            listBoxControlCommands.SelectedIndexChanged += new System.EventHandler(listBoxControlCommands_SelectedIndexChanged);
            listBoxControlCommands.MouseDown += listBoxControlCommands_MouseDown;
            // 
            // simpleButtonAdd
            // 
            simpleButtonAdd.Location = new System.Drawing.Point(481, 438);
            simpleButtonAdd.Name = "simpleButtonAdd";
            simpleButtonAdd.Size = new System.Drawing.Size(288, 22);
            simpleButtonAdd.StyleController = layoutControl;
            simpleButtonAdd.TabIndex = 4;
            simpleButtonAdd.Text = "Add";
            simpleButtonAdd.Click += new System.EventHandler(simpleButtonAdd_Click);
            // 
            // simpleButtonDelete
            // 
            simpleButtonDelete.Location = new System.Drawing.Point(24, 104);
            simpleButtonDelete.Name = "simpleButtonDelete";
            simpleButtonDelete.Size = new System.Drawing.Size(112, 22);
            simpleButtonDelete.StyleController = layoutControl;
            simpleButtonDelete.TabIndex = 3;
            simpleButtonDelete.Text = "Delete";
            simpleButtonDelete.Click += new System.EventHandler(simpleButtonDelete_Click);
            // 
            // listBoxControlCommand
            // 
            listBoxControlCommand.Location = new System.Drawing.Point(481, 42);
            listBoxControlCommand.Name = "listBoxControlCommand";
            listBoxControlCommand.Size = new System.Drawing.Size(288, 392);
            listBoxControlCommand.StyleController = layoutControl;
            listBoxControlCommand.TabIndex = 5;
            listBoxControlCommand.SelectedIndexChanged += new System.EventHandler(listBoxControlCommand_SelectedIndexChanged);
            listBoxControlCommand.MouseDown += listBoxControlCommand_MouseDown;
            // 
            // propertyGridControl
            // 
            propertyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            propertyGridControl.DefaultEditors.AddRange(new DevExpress.XtraVerticalGrid.Rows.DefaultEditor[] {
                new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(decimal), repositoryItemCalcEdit),
                new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(int), repositoryItemCalcEdit)});
            propertyGridControl.Location = new System.Drawing.Point(24, 156);
            propertyGridControl.Name = "propertyGridControl";
            propertyGridControl.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit });
            propertyGridControl.Size = new System.Drawing.Size(429, 304);
            propertyGridControl.TabIndex = 0;
            // 
            // repositoryItemCalcEdit
            // 
            repositoryItemCalcEdit.AutoHeight = false;
            repositoryItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit.MaskSettings.Set("mask", "n3");
            repositoryItemCalcEdit.Name = "repositoryItemCalcEdit";
            // 
            // simpleButtonDown
            // 
            simpleButtonDown.Location = new System.Drawing.Point(24, 68);
            simpleButtonDown.Name = "simpleButtonDown";
            simpleButtonDown.Size = new System.Drawing.Size(112, 22);
            simpleButtonDown.StyleController = layoutControl;
            simpleButtonDown.TabIndex = 8;
            simpleButtonDown.Text = "Down";
            simpleButtonDown.Click += new System.EventHandler(simpleButtonDown_Click);
            // 
            // simpleButtonUp
            // 
            simpleButtonUp.Location = new System.Drawing.Point(24, 42);
            simpleButtonUp.Name = "simpleButtonUp";
            simpleButtonUp.Size = new System.Drawing.Size(112, 22);
            simpleButtonUp.StyleController = layoutControl;
            simpleButtonUp.TabIndex = 9;
            simpleButtonUp.Text = "Up";
            simpleButtonUp.Click += new System.EventHandler(simpleButtonUp_Click);
            // 
            // simpleButtonExecute
            // 
            simpleButtonExecute.Location = new System.Drawing.Point(24, 130);
            simpleButtonExecute.Name = "simpleButtonExecute";
            simpleButtonExecute.Size = new System.Drawing.Size(112, 22);
            simpleButtonExecute.StyleController = layoutControl;
            simpleButtonExecute.TabIndex = 11;
            simpleButtonExecute.Text = "Execute";
            simpleButtonExecute.Click += new System.EventHandler(simpleButtonExecute_Click);
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(propertyGridControl);
            layoutControl.Controls.Add(listBoxControlCommand);
            layoutControl.Controls.Add(simpleButtonExecute);
            layoutControl.Controls.Add(listBoxControlCommands);
            layoutControl.Controls.Add(simpleButtonAdd);
            layoutControl.Controls.Add(simpleButtonDown);
            layoutControl.Controls.Add(simpleButtonUp);
            layoutControl.Controls.Add(simpleButtonDelete);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2075, 230, 650, 400);
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(793, 484);
            layoutControl.TabIndex = 12;
            layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupCommand, layoutControlGroupCommandList });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(793, 484);
            Root.TextVisible = false;
            // 
            // layoutControlItemCommand
            // 
            layoutControlItemCommand.Control = listBoxControlCommands;
            layoutControlItemCommand.CustomizationFormText = "[Command Control]";
            layoutControlItemCommand.Location = new System.Drawing.Point(116, 0);
            layoutControlItemCommand.Name = "layoutControlItemCommand";
            layoutControlItemCommand.Size = new System.Drawing.Size(317, 114);
            layoutControlItemCommand.Text = "Command";
            layoutControlItemCommand.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemCommand.TextVisible = false;
            // 
            // layoutControlItemListOfCommands
            // 
            layoutControlItemListOfCommands.Control = listBoxControlCommand;
            layoutControlItemListOfCommands.CustomizationFormText = "[List Of Commands]";
            layoutControlItemListOfCommands.Location = new System.Drawing.Point(0, 0);
            layoutControlItemListOfCommands.Name = "layoutControlItemListOfCommands";
            layoutControlItemListOfCommands.Size = new System.Drawing.Size(292, 396);
            layoutControlItemListOfCommands.Text = "List of commands";
            layoutControlItemListOfCommands.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemListOfCommands.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            layoutControlItemAdd.Control = simpleButtonAdd;
            layoutControlItemAdd.CustomizationFormText = "[Add Button]";
            layoutControlItemAdd.Location = new System.Drawing.Point(0, 396);
            layoutControlItemAdd.Name = "layoutControlItemAdd";
            layoutControlItemAdd.Size = new System.Drawing.Size(292, 26);
            layoutControlItemAdd.Text = "Add";
            layoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemUp
            // 
            layoutControlItemUp.Control = simpleButtonUp;
            layoutControlItemUp.CustomizationFormText = "[Command Up Button]";
            layoutControlItemUp.Location = new System.Drawing.Point(0, 0);
            layoutControlItemUp.Name = "layoutControlItemUp";
            layoutControlItemUp.Size = new System.Drawing.Size(116, 26);
            layoutControlItemUp.Text = "Up";
            layoutControlItemUp.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemUp.TextVisible = false;
            // 
            // layoutControlItemDown
            // 
            layoutControlItemDown.Control = simpleButtonDown;
            layoutControlItemDown.CustomizationFormText = "[Down Command Button]";
            layoutControlItemDown.Location = new System.Drawing.Point(0, 26);
            layoutControlItemDown.Name = "layoutControlItemDown";
            layoutControlItemDown.Size = new System.Drawing.Size(116, 26);
            layoutControlItemDown.Text = "Down";
            layoutControlItemDown.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemDown.TextVisible = false;
            // 
            // layoutControlItemDelete
            // 
            layoutControlItemDelete.Control = simpleButtonDelete;
            layoutControlItemDelete.CustomizationFormText = "[Delete Command Button]";
            layoutControlItemDelete.Location = new System.Drawing.Point(0, 62);
            layoutControlItemDelete.Name = "layoutControlItemDelete";
            layoutControlItemDelete.Size = new System.Drawing.Size(116, 26);
            layoutControlItemDelete.Text = "Delete";
            layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemDelete.TextVisible = false;
            // 
            // layoutControlItemExecute
            // 
            layoutControlItemExecute.Control = simpleButtonExecute;
            layoutControlItemExecute.CustomizationFormText = "[Execute Button]";
            layoutControlItemExecute.Location = new System.Drawing.Point(0, 88);
            layoutControlItemExecute.Name = "layoutControlItemExecute";
            layoutControlItemExecute.Size = new System.Drawing.Size(116, 26);
            layoutControlItemExecute.Text = "Execute";
            layoutControlItemExecute.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemExecute.TextVisible = false;
            // 
            // layoutControlItemPropertiesOfCommand
            // 
            layoutControlItemPropertiesOfCommand.Control = propertyGridControl;
            layoutControlItemPropertiesOfCommand.CustomizationFormText = "[Properties Of Command]";
            layoutControlItemPropertiesOfCommand.Location = new System.Drawing.Point(0, 114);
            layoutControlItemPropertiesOfCommand.MinSize = new System.Drawing.Size(104, 24);
            layoutControlItemPropertiesOfCommand.Name = "layoutControlItemPropertiesOfCommand";
            layoutControlItemPropertiesOfCommand.Size = new System.Drawing.Size(433, 308);
            layoutControlItemPropertiesOfCommand.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemPropertiesOfCommand.Text = "Properties of command";
            layoutControlItemPropertiesOfCommand.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemPropertiesOfCommand.TextVisible = false;
            // 
            // layoutControlGroupCommandList
            // 
            layoutControlGroupCommandList.CustomizationFormText = "[Group Command]";
            layoutControlGroupCommandList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemCommand, layoutControlItemPropertiesOfCommand, layoutControlItemUp, layoutControlItemDown, emptySpaceItem2, layoutControlItemExecute, layoutControlItemDelete });
            layoutControlGroupCommandList.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupCommandList.Name = "layoutControlGroupCommandList";
            layoutControlGroupCommandList.Size = new System.Drawing.Size(457, 464);
            layoutControlGroupCommandList.Text = "Command";
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 52);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(116, 10);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupCommand
            // 
            layoutControlGroupCommand.CustomizationFormText = "[Group Command List]";
            layoutControlGroupCommand.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemListOfCommands, layoutControlItemAdd });
            layoutControlGroupCommand.Location = new System.Drawing.Point(457, 0);
            layoutControlGroupCommand.Name = "layoutControlGroupCommand";
            layoutControlGroupCommand.Size = new System.Drawing.Size(316, 464);
            layoutControlGroupCommand.Text = "List of Commands";
            // 
            // ControlSimpleMacro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(layoutControl);
            this.Name = "ControlSimpleMacro";
            this.Size = new System.Drawing.Size(793, 484);
            ((System.ComponentModel.ISupportInitialize)(listBoxControlCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(listBoxControlCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemListOfCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemExecute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemPropertiesOfCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
