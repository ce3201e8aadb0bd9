/*
 * Writes a 20 x 20 square as a DXF file, opens it in the emulator-linked main window, then works
 * the Tools Adjust dialog through its menu item. OnShown arms a timer before the menu click, and
 * its callback reads the dialog's tool list or edits the focused tool's diameter, then presses OK.
 * Once the dialog has closed, each test checks what it captured against the document's vector
 * list: the listed numbers against the active tools, or the edited diameter against the tool
 * table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using De.Selmerex.NorraRia.Dialog.Settings.Tools;
using De.Selmerex.NorraRia.Dialog.Settings.Tools.Types;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Tests.Plugins;
using Tests.Support;
using Xunit;

namespace Tests.Settings
{
    /// <summary>
    /// Settings > Tools Adjust of the main window with its first-start settings (the filter shows
    /// the used tools), a drawing open.
    /// </summary>
    public class ToolDialogTests : MainWindowOnEmulator
    {
        /// <summary>
        /// Closed LWPOLYLINE (group 70 = 1) on layer 0 with four vertices at (0,0), (20,0), (20,20)
        /// and (0,20).
        /// </summary>
        private const string C_Square = "  0\nSECTION\n  2\nHEADER\n  0\nENDSEC\n  0\nSECTION\n  2\nENTITIES\n  0\nLWPOLYLINE\n  8\n0\n 90\n4\n 70\n1\n"
            + " 10\n0.0\n 20\n0.0\n 10\n20.0\n 20\n0.0\n 10\n20.0\n 20\n20.0\n 10\n0.0\n 20\n20.0\n  0\nENDSEC\n  0\nEOF\n";

        /// <summary>
        /// With the DXF layer dialog off, OpenFile does not stop at a layer prompt.
        /// </summary>
        public ToolDialogTests() : base("ToolDialogTests", s => s.FileType.DXFProperties.ShowDxfLayerDlg = false) { }

        private void OpenSquare()
        {
            // The GUID keeps runs from sharing a file, and the file is deleted once OpenFile has
            // returned true.
            string aFile = Path.Combine(Path.GetTempPath(), "tooldlg" + Guid.NewGuid().ToString("N") + ".dxf");
            File.WriteAllText(aFile, C_Square);
            Assert.True(myApp.OpenFile(aFile));
            File.Delete(aFile);
        }

        [Fact]
        public void ToolsAdjustListsTheToolsOfTheOpenDrawing()
        {
            OpenSquare();
            List<int> aListed = null;
            // The timer starts before ClickMenu, so the callback runs on a later tick, when the
            // dialog is visible; the using block disposes the timer afterwards.
            using (OnShown<DlgTool>(d =>
            {
                // The Number cell is unboxed as a byte and widened to int so that the list can be
                // compared with the T values of ActiveTools.
                aListed = Field<TreeList>(d, "treeListTools").Nodes.Cast<TreeListNode>().Select(n => (int)(byte)n.GetValue("Number")).ToList();
                Press(d, "buttonOK");
            }))
                PluginManagerDialogTests.ClickMenu(myApp, "barButtonItemTFormToolsAdjust");

            Assert.NotEmpty(aListed);
            // Assert.Equal on two sequences compares them element by element, so the dialog must
            // list the tools in ActiveTools order.
            Assert.Equal(myApp.Document.CncEditor.GetVectors().ActiveTools.Select(t => t.T), aListed);
        }

        [Fact]
        public void AChangedDiameterIsKeptAfterOK()
        {
            OpenSquare();
            byte aNumber = 0;
            using (OnShown<DlgTool>(d =>
            {
                // The tool number is kept so that the same tool can be looked up in the tool table
                // after the dialog closes.
                aNumber = (byte)Field<TreeList>(d, "treeListTools").FocusedNode.GetValue("Number");
                Field<EndMillSimpleControl>(d, "myEndMillControl").Diameter.EditValue = 6m;
                Press(d, "buttonOK");
            }))
                PluginManagerDialogTests.ClickMenu(myApp, "barButtonItemTFormToolsAdjust");

            // The decimal 6m typed into the editor must come back as a diameter of 6.
            Assert.Equal(6, myApp.Document.CncEditor.GetVectors().Tools.GetTool(aNumber).Diameter);
        }
    }
}
