/*
 * Opens the program's settings dialogs and enters values through the dialogs' own properties,
 * private click handlers, tree lists and buttons. The tests then check the settings objects the
 * program keeps. Most tests register an OnShown callback that fills in and closes the dialog, then
 * open the dialog through the class the program uses. The asserts directly after Show rely on Show
 * returning once the dialog has closed. Call and Field reach members by name, which ties these
 * tests to the dialogs' member names.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Creator.Settings;
using De.Selmerex.NorraRia.Dialog.Settings;
using De.Selmerex.NorraRia.Dialog.Settings.Options;
using De.Selmerex.NorraRia.Dialog.Settings.Tools;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Tests.Support;
using Xunit;

namespace Tests.Settings
{
    /// <summary>
    /// The settings dialogs of the main window, opened as the program opens them, on the program's
    /// own emulator (127.0.0.1); the user's input is given to the dialog's own controls.
    /// </summary>
    public class SettingsDialogsTests : MainWindowOnEmulator
    {
        public SettingsDialogsTests() : base("SettingsDialogsTests") { }

        private static void Call(object aObject, string aName)
        {
            // Only non-public instance methods with an (object, EventArgs) signature fit. A wrong
            // name makes GetMethod return null, and Invoke on that null throws, failing the test.
            aObject.GetType().GetMethod(aName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aObject, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void OptionsDialogValuesGoBackIntoTheGeneralSettings()
        {
            GeneralSettings aSettings = myApp.Document.Settings;
            bool aAutoSave = aSettings.TextEditor.AutoSave;
            bool aReference = aSettings.Reference.ReferenceAfterStart;
            OnShown<DlgOptions>(d =>
            {
                d.TextEditor.AutoSave = !aAutoSave;
                // Both values are flipped, so the check proves they came from the dialog and not
                // from the old settings.
                d.General.ReferenceAfterStart = !aReference;
                d.DialogResult = DialogResult.OK;
            });
            new Options(myApp).Show();
            Assert.Equal(!aAutoSave, aSettings.TextEditor.AutoSave);
            Assert.Equal(!aReference, aSettings.Reference.ReferenceAfterStart);
        }

        [Fact]
        public void OptionsDialogCancelLeavesTheGeneralSettings()
        {
            GeneralSettings aSettings = myApp.Document.Settings;
            bool aAutoSave = aSettings.TextEditor.AutoSave;
            OnShown<DlgOptions>(d =>
            {
                d.TextEditor.AutoSave = !aAutoSave;
                // Cancel must discard the change made in the dialog.
                d.DialogResult = DialogResult.Cancel;
            });
            new Options(myApp).Show();
            Assert.Equal(aAutoSave, aSettings.TextEditor.AutoSave);
        }

        [Fact]
        public void PositionAddedInDlgPositionsIsStored()
        {
            MachinePositions aPositions = new MachinePositions(myApp);
            DlgPositions aDialog = Field<DlgPositions>(aPositions, "myDlgPositions");
            // The dialog is filled from the positions before the click and read back after it,
            // which is when the new position reaches the editor's list.
            aPositions.UpdateToDlgPositions(aDialog);
            OnShown<DlgAddPosition>(d =>
            {
                d.PositionName = "Park 2";
                d.X = 120.5m;
                d.Y = 80m;
                d.DialogResult = DialogResult.OK;
            });
            // The handler is invoked with a null sender. It shows DlgAddPosition, which the
            // callback above fills with Park 2 at X 120.5, Y 80 and confirms.
            Call(aDialog, "simpleButtonAddPark_Click");
            aPositions.UpdateFromDlgPositions(aDialog);

            Position aPark = myApp.Document.CncEditor.Settings.PositionList.Cast<Position>().Single(p => p.Text == "Park 2");
            Assert.Equal(PositionType.Park, aPark.Type);
            // Compared to 3 decimal places, because the dialog takes decimals and the position
            // holds a double.
            Assert.Equal(120.5, aPark.X, 3);
            Assert.Equal(80, aPark.Y, 3);
        }

        [Fact]
        public void MaterialMarkedInUseInDlgMaterialBecomesTheEditorsMaterial()
        {
            bool aUsed = false;
            OnShown<DlgMaterial>(d =>
            {
                MaterialListControl aList = Field<MaterialListControl>(d, "materialControl");
                Press(d, "simpleButtonAdd");
                TreeList aTree = Field<TreeList>(aList, "treeListMaterial");
                // The add button appends a new row, so Last picks up that new row.
                TreeListNode aNode = aTree.Nodes.Last();
                aNode.SetValue("X", 600m);
                aNode.SetValue("Y", 400m);
                aNode.SetValue("Z", 19m);
                aTree.FocusedNode = aNode;
                DataGridView aGrid = aTree.Controls.OfType<DataGridView>().Single();
                // Finds the Status cell by its column header and by the row whose Tag is the tree
                // node. The click point below is the centre of that cell's rectangle on screen.
                Rectangle aCell = aGrid.GetCellDisplayRectangle(aGrid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Status").Index, aGrid.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == aNode).Index, false);
                MouseEventArgs aClick = new MouseEventArgs(MouseButtons.Left, 1, aCell.X + aCell.Width / 2, aCell.Y + aCell.Height / 2, 0);
                // Calls the grid's protected mouse handlers in the order of a real left click, so
                // the grid sees a full press and release on that cell.
                foreach (string aEvent in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(aEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null).Invoke(aGrid, new object[] { aClick });
                // Read inside the callback, while the dialog is still open.
                aUsed = (bool)aNode.GetValue("Used");
                Press(d, "buttonOK");
            });
            new MaterialSettings(myApp).Show();
            De.Selmerex.Editor.Settings.MaterialSettings aMaterial = myApp.Document.Settings.Editor.Material;
            Assert.True(aUsed);
            // Marking the material as used switches its view on and turns the entered size into
            // the editor's material; 600 and 19 are the X and Z set above.
            Assert.True(aMaterial.View);
            Assert.Equal(600, aMaterial.Size.X, 3);
            Assert.Equal(19, aMaterial.Size.Z, 3);
        }

        [Fact]
        public void ToolNamedAndSwitchedOnInDlgToolIsInTheToolList()
        {
            myApp.Document.Settings.Toolbox.ShowFilter = ToolboxSettings.ToolboxFilter.ShowAll;
            // Every tool is switched off first, so Activ being true afterwards proves the dialog
            // switched the tool on.
            myApp.Document.CncEditor.GetVectors().Tools.List.ForEach(t => t.Activ = false);
            byte aNumber;
            using (DlgTool aDialog = new DlgTool(myApp))
            {
                aDialog.Show();
                // DoEvents lets the dialog finish loading before its tree and panel are read.
                Application.DoEvents();
                TreeList aTree = Field<TreeList>(aDialog, "treeListTools");
                aTree.FocusedNode = aTree.Nodes[3];
                aNumber = (byte)aTree.FocusedNode.GetValue("Number");
                // The first control in the tool panel has a ToolName property, reached here by
                // reflection through its name.
                Control aShape = Field<PanelControl>(aDialog, "panelControlTool").Controls[0];
                ((TextEdit)aShape.GetType().GetProperty("ToolName").GetValue(aShape)).Text = "Cutter 6 mm";
                Field<SimpleButton>(aDialog, "buttonSelectAll").PerformClick();
                aDialog.Close();
            }
            ToolProperty aTool = myApp.Document.CncEditor.GetVectors().Tools.GetTool(aNumber);
            Assert.Equal("Cutter 6 mm", aTool.Name);
            Assert.True(aTool.Activ);
        }

        [Fact]
        public void RestrictedAreaEnteredInItsDialogStopsAManualMoveIntoIt()
        {
            // Show returns with this dialog still open, so the test fetches it from OpenForms and
            // closes it by hand.
            new De.Selmerex.NorraRia.Creator.Settings.RestrictedArea(myApp).Show();
            DlgRestrictedArea aDialog = Application.OpenForms.OfType<DlgRestrictedArea>().Single();
            RestrictedAreaControl aControl = Field<RestrictedAreaControl>(aDialog, "restrictedAreaControl");
            Call(aControl, "simpleButtonNew_Click");
            TreeListNode aNode = Field<TreeList>(aControl, "treeListExtRestricted").Nodes.Last();
            aNode.SetValue("On", true);
            aNode.SetValue("Message", "clamp");
            aNode.SetValue("X1", 1m);
            aNode.SetValue("Y1", -1000m);
            aNode.SetValue("X2", 1000m);
            aNode.SetValue("Y2", 1000m);
            // The new area is expected in the controller settings once the dialog has closed.
            aDialog.Close();
            Assert.Contains(myApp.Document.Settings.SMC.RestrictedArea.Area.Cast<De.Selmerex.SMC5D.Settings.RestrictedArea>(), a => a.On && a.Text == "clamp");

            // The refusal is told to the user in a message box, confirmed here as the user would.
            bool aTold = false;
            OnShown<De.Selmerex.NorraRia.Dialog.Messages.DlgMessageBoxOK>(d => { aTold = true; d.Close(); });
            SMCStatus aStatus = SMCStatus.None;
            Assert.True(WaitFor(() => myApp.ManualMoveControl.ManualMove != null));
            ManualMove aMove = myApp.ManualMoveControl.ManualMove;
            // The handler keeps only the latest status, and the wait below looks for
            // RestrictedAreaExcept.
            aMove.OnSMCStatusEventHandler += (s, e) => aStatus = e.Status;
            aMove.Step(MoveAxis.X, true, myApp.ManualMoveControl.GetSpeedXY());
            // The wait's outcome is stored and the move stopped before asserting, so a failed wait
            // does not leave the axis moving.
            bool aStopped = WaitFor(() => aStatus == SMCStatus.RestrictedAreaExcept);
            aMove.Stop();
            Assert.True(aStopped);
            Assert.True(aTold);
        }
    }
}
