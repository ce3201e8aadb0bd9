/*
 * Runs on the emulator-linked main window with the DXF layer dialog off and a material X size of
 * 200. One test sets the relative X position and checks the tool-bar text box, showing its text at
 * full width. The other opens the 100 x 60 rectangle, nests it through Nest with 0 typed into the
 * Number cell, and checks that the cell keeps 1 and that the drawing's vectors still span 100 in
 * X.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Tests.Support;
using Xunit;

namespace Tests.Views
{
    /// <summary>The main window's tool-bar position boxes, and the nesting list's Number cell, on the program's own emulator.</summary>
    public class ToolBarAndNestingCellTests : MainWindowOnEmulator
    {
        public ToolBarAndNestingCellTests() : base("ToolBarAndNestingCellTests", s => { s.FileType.DXFProperties.ShowDxfLayerDlg = false; s.Editor.Material.Size.X = 200; }) { }

        [Fact]
        public void ToolBarBoxShowsTheRelativePosition()
        {
            myApp.StatusBarPanelRelativX = -1234.5;
            // The Bar's non-public Strip field holds the ToolStrip; its first text box shows the
            // relative X position.
            ToolStripTextBox aBox = Field<ToolStrip>(Field<Bar>(myApp, "barTFormRelativ"), "Strip").Items.OfType<ToolStripTextBox>().First();
            Assert.Equal("-1234.5", aBox.Text);
            // The box must be at least as wide as its rendered text so that no digit is clipped;
            // the failure message gives the width in pixels.
            Assert.True(aBox.Width >= TextRenderer.MeasureText(aBox.Text, aBox.Font).Width, aBox.Width + " px");
        }

        [Fact]
        public void ZeroTypedIntoTheNumberCellIsNotKeptAndStartNests()
        {
            string aFile = Path.Combine(Path.GetTempPath(), "nest" + Guid.NewGuid().ToString("N") + ".dxf");
            File.WriteAllText(aFile, C_Rectangle100x60);
            Assert.True(myApp.OpenFile(aFile));
            // Drawing list > Extras > Nesting, Add (the open drawing), 0 typed into its Number cell, Start.
            Nest(myApp, aList =>
            {
                // The nesting TreeList is edited through its non-public DataGridView, where a cell
                // goes through BeginEdit, the editing control's text and EndEdit as it would for a
                // user.
                DataGridView aGrid = Field<DataGridView>(aList, "Grid");
                aGrid.CurrentCell = aGrid.Rows[0].Cells["treeListColumnNumber"];
                Assert.True(aGrid.BeginEdit(true));
                aGrid.EditingControl.Text = "0";
                Assert.True(aGrid.EndEdit());
                // EndEdit succeeds, yet the node keeps 1 instead of the typed 0.
                Assert.Equal(1m, aList.Nodes[0].GetValue("Number"));
            });
            PolygonList aVectors = myApp.Document.CncEditor.GetVectors();
            // Max X minus min X over all vectors must be 100 to two decimal places, which is the
            // rectangle's width.
            Assert.Equal(100f, aVectors.List.Max(b => Polygon.GetX(b)) - aVectors.List.Min(b => Polygon.GetX(b)), 2);
            File.Delete(aFile);
        }
    }
}
