using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Tests.Support;
using Xunit;

namespace Tests.Views
{
    /// <summary>The main window's tool-bar position boxes, and the nesting list's Number cell, on the program's own emulator.</summary>
    public class ToolBarAndNestingCellTests : MainWindowOnEmulator
    {
        public ToolBarAndNestingCellTests() : base("ToolBarAndNestingCellTests") { }

        [Fact]
        public void ToolBarBoxShowsTheRelativePosition()
        {
            myApp.StatusBarPanelRelativX = -1234.5;
            ToolStripTextBox aBox = Field<ToolStrip>(Field<Bar>(myApp, "barTFormRelativ"), "Strip").Items.OfType<ToolStripTextBox>().First();
            Assert.Equal("-1234.5", aBox.Text);
            Assert.True(aBox.Width >= TextRenderer.MeasureText(aBox.Text, aBox.Font).Width, aBox.Width + " px");
        }
    }
}
