/*
 * Records a selected node and sub node, starting at node 1 and sub node -1. Select sets both
 * values in one call.
 */
using System;

namespace De.Selmerex.NorraRia.Settings.SMC5D
{
  [Serializable]
  public class NodeSettings
  {
    private int mySelectedNode = 1;
    private int mySelectedSubNode = -1;

    public NodeSettings()
    {
    }

    public int SelectedNode
    {
      get { return mySelectedNode; }
      set { mySelectedNode = value; }
    }

    public int SelectedSubNode
    {
      get { return mySelectedSubNode; }
      set { mySelectedSubNode = value; }
    }

    /// <summary>
    /// Change de node and/or the sub node
    /// </summary>
    public void Select(int aNode, int aSubNode)
    {
      // Assigns both fields directly with no range check, so any pair of values is kept as given.
      mySelectedNode = aNode;
      mySelectedSubNode = aSubNode;
    }
  }
}
