// Stand-in for DevExpress (not served by any registry): DevExpress.Utils.LayoutUpgradeEventArgs, written by the
// XtraBars side for the LayoutUpgrade events of BarManager and DockManager; only the members this program calls.
using System;

namespace DevExpress.Utils
{
    public class LayoutUpgradeEventArgs : EventArgs
    {
        public LayoutUpgradeEventArgs(string previousVersion) { PreviousVersion = previousVersion; }
        public string PreviousVersion { get; }
    }
    public delegate void LayoutUpgradeEventHandler(object sender, LayoutUpgradeEventArgs e);
}
