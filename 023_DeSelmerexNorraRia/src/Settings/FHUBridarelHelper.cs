/*
 * Copies three named column values, ToolLengthMinusOffset, Z and MaterialHeight, out of a
 * DevExpress tree-list node with Save. Set then writes them into a node, and the values are kept
 * in private properties in between.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public class FHUBridarelHelper
    {
        private object ToolLengthMinusOffset { get; set; } = null;
        private object Z { get; set; } = null;
        private object MaterialHeight { get; set; } = null;
        public void Save(DevExpress.XtraTreeList.Nodes.TreeListNode aNode)
        {
            ToolLengthMinusOffset = aNode.GetValue("ToolLengthMinusOffset");
            Z = aNode.GetValue("Z");
            MaterialHeight = aNode.GetValue("MaterialHeight");
        }
        /// <summary>
        /// Only non-null values are written. Calling Set before Save, or after Save read a null
        /// cell, leaves those cells of aNode unchanged.
        /// </summary>
        public void Set(DevExpress.XtraTreeList.Nodes.TreeListNode aNode)
        {
            if (ToolLengthMinusOffset != null)
                aNode.SetValue("ToolLengthMinusOffset", ToolLengthMinusOffset);

            if (Z != null)
                aNode.SetValue("Z", Z);

            if (MaterialHeight != null)
                aNode.SetValue("MaterialHeight", MaterialHeight);
        }
    }
}
