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
            ToolStripTextBox aBox = Field<ToolStrip>(Field<Bar>(myApp, "barTFormRelativ"), "Strip").Items.OfType<ToolStripTextBox>().First();
            Assert.Equal("-1234.5", aBox.Text);
            Assert.True(aBox.Width >= TextRenderer.MeasureText(aBox.Text, aBox.Font).Width, aBox.Width + " px");
        }

        [Fact]
        public void ZeroTypedIntoTheNumberCellIsNotKeptAndStartNests()
        {
            string aFile = Path.Combine(Path.GetTempPath(), "nest" + Guid.NewGuid().ToString("N") + ".dxf");
            File.WriteAllText(aFile, "  0\nSECTION\n  2\nHEADER\n  0\nENDSEC\n  0\nSECTION\n  2\nENTITIES\n  0\nLWPOLYLINE\n  8\n0\n 90\n4\n 70\n1\n 10\n0.0\n 20\n0.0\n 10\n100.0\n 20\n0.0\n"
                + " 10\n100.0\n 20\n60.0\n 10\n0.0\n 20\n60.0\n  0\nENDSEC\n  0\nEOF\n");
            Assert.True(myApp.OpenFile(aFile));
            // Drawing list > Extras > Nesting, Add (the open drawing), 0 typed into its Number cell, Start.
            UserControlDrawingNav aNav = Field<UserControlDrawingNav>(myApp, "myUserControlDrawingNav");
            typeof(UserControlDrawingNav).GetMethod("SendEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aNav, new object[] { UserControlDrawingNav.Function.Nesting });
            NestingControl aNesting = Field<NestingControl>(myApp, "myNestingControl");
            Field<SimpleButton>(aNesting, "simpleButtonAdd").PerformClick();
            TreeList aList = Field<TreeList>(aNesting, "treeListNestingList");
            DataGridView aGrid = Field<DataGridView>(aList, "Grid");
            aGrid.CurrentCell = aGrid.Rows[0].Cells["treeListColumnNumber"];
            Assert.True(aGrid.BeginEdit(true));
            aGrid.EditingControl.Text = "0";
            Assert.True(aGrid.EndEdit());
            Assert.Equal(1m, aList.Nodes[0].GetValue("Number"));

            Field<SimpleButton>(aNesting, "simpleButtonStart").PerformClick();
            Assert.True(WaitFor(() => !Field<System.Threading.Thread>(aNesting.NestingCreator, "myThread").IsAlive));
            PolygonList aVectors = myApp.Document.CncEditor.GetVectors();
            Assert.Equal(100f, aVectors.List.Max(b => Polygon.GetX(b)) - aVectors.List.Min(b => Polygon.GetX(b)), 2);
            File.Delete(aFile);
        }
    }
}
