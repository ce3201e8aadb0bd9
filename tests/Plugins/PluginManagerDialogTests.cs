/*
 * Tests the main window's plug-in manager dialog end to end. Before the window is built, the base
 * constructor's callback copies the FirstPlugin assembly into the plugins folder under this test's
 * config folder. The test then opens the dialog through the toolbar item linked to the manager's
 * bar item, switches the plug-in on in the tree list and confirms. ClickMenu finds that toolbar
 * item by walking every control and every nested drop-down item, matching the BarItemLink kept in
 * each item's Tag.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Dialog.Plugin;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Tests.Support;
using Xunit;

namespace Tests.Plugins
{
    /// <summary>
    /// The plug-in manager of the main window (Settings > Plug In Manager) in the default edition,
    /// with a plug-in in the plugins folder of its config folder.
    /// </summary>
    public class PluginManagerDialogTests : MainWindowOnEmulator
    {
        private const string C_Config = "PluginManagerDialogTests";

        public PluginManagerDialogTests() : base(C_Config, s => PutPlugin()) { }

        private static void PutPlugin()
        {
            // Built from the same C_Config that is handed to the base constructor.
            string aDir = new C_norraRia().GetConfigDirectory("\\" + C_Config) + "\\plugins";
            Directory.CreateDirectory(aDir);
            string aDll = typeof(FirstPlugin.PluginSample).Assembly.Location;
            // Overwrite is true so that a DLL left by an earlier run does not make File.Copy
            // throw.
            File.Copy(aDll, Path.Combine(aDir, Path.GetFileName(aDll)), true);
        }

        /// <summary>Clicks the menu entry of the main window's bar item of that field name, as a user would.</summary>
        internal static void ClickMenu(Form aForm, string aBarItem)
        {
            BarItem aItem = Field<BarItem>(aForm, aBarItem);
            // Recursive local helper that yields each child before its descendants, so it reaches
            // every nested control depth-first.
            IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));
            IEnumerable<ToolStripItem> Items(ToolStripItemCollection c) => c.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
            // First throws if no tool strip item links to that bar item, which fails the test
            // instead of clicking nothing.
            Controls(aForm).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => (i.Tag as BarItemLink)?.Item == aItem).PerformClick();
        }

        [Fact]
        public void ThePlugInSwitchedOnInTheManagerComesIntoThePlugInMenu()
        {
            const string C_Name = "My first plugin";
            Assert.False(myApp.Document.Settings.PlugIns.IsOn(C_Name));
            bool aListEnabled = false;
            // The callback copies the list's Enabled state into a local, because the asserts run
            // only after the dialog has closed.
            using (OnShown<DlgPlugInManager>(f =>
            {
                TreeList aList = Field<TreeList>(f, "treeListPlugIns");
                aListEnabled = aList.Enabled;
                // Single fails the test if the plug-in is missing from the list or appears more
                // than once.
                TreeListNode aRow = aList.Nodes.Cast<TreeListNode>().Single(n => (string)n.GetValue("File") == C_Name);
                aRow.SetValue("On", true);
                Press(f, "simpleButtonOK");
            }))
                ClickMenu(myApp, "barButtonItemTFormPlugInManager");

            Assert.True(aListEnabled);
            Assert.True(myApp.Document.Settings.PlugIns.IsOn(C_Name));
            BarSubItem aMenu = Field<BarSubItem>(myApp, "barSubItemTFormPlugIns");
            Assert.Equal(BarItemVisibility.Always, aMenu.Visibility);
            Assert.Contains(C_Name, aMenu.ItemLinks.Select(l => l.Caption));
        }
    }
}
