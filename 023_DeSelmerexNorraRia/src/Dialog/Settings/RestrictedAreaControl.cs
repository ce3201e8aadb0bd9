/*
 * Displays the document's restricted areas as rows in a tree list and writes them back. Init must
 * run first, because every other member reads the document through the parent it stores. Loading
 * copies each area into a row. New and Delete change the grid and the area list together. Edits
 * made in the grid reach the settings only when UpdateList rebuilds the whole list from the rows.
 */
using De.Selmerex.Editor.View;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
  public partial class RestrictedAreaControl : XtraUserControl
  {
    public RestrictedAreaControl()
    {
      InitializeComponent();
      // Lets the info label render HTML markup and grow vertically, without wrapping.
      labelControlInfo.AllowHtmlString = true;
      labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      labelControlInfo.Appearance.Options.UseTextOptions = true;
      labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
    }

    private NorraRiaApp myParent;
    private LayoutControlAdmin myLayoutControlAdmin;

    public void Init(NorraRiaApp aParent)
    {
      myParent = aParent;
      // The move control is set up before the list is filled, and the layout admin is created only
      // after the grid has its rows.
      manualMove3Control.Init(myParent.Document.Connector, myParent.Document.Settings.SMC5dSettings.LayoutSettings);

      CreateListRestricted();

      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, myParent, "RestrictedAreaControl");
      myLayoutControlAdmin.Init();
    }

    private void CreateListRestricted()
    {
      treeListExtRestricted.Nodes.Clear();
      // Batches the appends between Begin and EndUnboundLoad; each AppendNode(null, null) makes an
      // empty top-level row that AddNode then fills.
      treeListExtRestricted.BeginUnboundLoad();
      foreach (RestrictedArea oneDevice in myParent.Document.Settings.SMC.RestrictedArea.Area)
      {
        TreeListNode addedNode = treeListExtRestricted.AppendNode(null, null);
        AddNode(addedNode, oneDevice);
      }
      treeListExtRestricted.EndUnboundLoad();
    }

    private void AddNode(TreeListNode aNode, RestrictedArea aRestrictedArea)
    {
      aNode.SetValue("On", aRestrictedArea.On);
      aNode.SetValue("Message", aRestrictedArea.Text);
      // Coordinates go in as decimal for the calc-edit columns; Get unboxes them as decimal, so
      // these cells must keep holding decimals.
      aNode.SetValue("X1", (decimal)(aRestrictedArea.X1));
      aNode.SetValue("Y1", (decimal)(aRestrictedArea.Y1));
      aNode.SetValue("X2", (decimal)(aRestrictedArea.X2));
      aNode.SetValue("Y2", (decimal)(aRestrictedArea.Y2));
      // The check columns use the values 2 (Move), 4 (Mill), 16 (Tool change), 32 (Tool measure)
      // and 8 (Position), the same numbers Get adds back into Allow.
      if (ControlByte.IsOne(2, aRestrictedArea.Allow))
        aNode.SetValue("Move", true);
      else
        aNode.SetValue("Move", false);
      if (ControlByte.IsOne(4, aRestrictedArea.Allow))
        aNode.SetValue("Mill", true);
      else
        aNode.SetValue("Mill", false);
      if (ControlByte.IsOne(16, aRestrictedArea.Allow))
        aNode.SetValue("Tool change", true);
      else
        aNode.SetValue("Tool change", false);
      if (ControlByte.IsOne(32, aRestrictedArea.Allow))
        aNode.SetValue("Tool measure", true);
      else
        aNode.SetValue("Tool measure", false);
      if (ControlByte.IsOne(8, aRestrictedArea.Allow))
        aNode.SetValue("Position", true);
      else
        aNode.SetValue("Position", false);
    }

    private void simpleButtonDelete_Click(object sender, EventArgs e)
    {
      if (treeListExtRestricted.FocusedNode != null)
      {
        int key = treeListExtRestricted.FocusedNode.Id;
        treeListExtRestricted.Nodes.Remove(treeListExtRestricted.FocusedNode);
        // Removes the list entry at the row's Id, so this relies on row Ids lining up with
        // positions in the area list.
        myParent.Document.Settings.SMC.RestrictedArea.Area.RemoveAt(key);
        myParent.Document.CncEditor.View.Redraw();
      }
    }

    private void simpleButtonNew_Click(object sender, EventArgs e)
    {
      RestrictedArea testItem = new RestrictedArea();
      TreeListNode addedNode = treeListExtRestricted.AppendNode(null, null);
      AddNode(addedNode, testItem);
      // A default area is appended both as a row and to the list, keeping their order the same.
      myParent.Document.Settings.SMC.RestrictedArea.Area.Add(testItem);
    }

    public void UpdateList()
    {
      // Rebuilds the list from scratch in row display order.
      myParent.Document.Settings.SMC.RestrictedArea.Area.Clear();
      foreach (TreeListNode oneNode in treeListExtRestricted.Nodes)
      {
        RestrictedArea oneX = Get(oneNode);
        myParent.Document.Settings.SMC.RestrictedArea.Area.Add(oneX);
      }
    }

    private RestrictedArea Get(TreeListNode theNode)
    {
      RestrictedArea theNew = new RestrictedArea();
      // A row whose On cell is empty yields null instead of an area.
      if (theNode.GetValue("On") == null)
        return null;
      theNew.On = (bool)theNode.GetValue("On");
      theNew.Text = (string)theNode.GetValue("Message");
      theNew.X1 = (double)(decimal)theNode.GetValue("X1");
      theNew.Y1 = (double)(decimal)theNode.GetValue("Y1");
      theNew.X2 = (double)(decimal)theNode.GetValue("X2");
      theNew.Y2 = (double)(decimal)theNode.GetValue("Y2");
      // Move assigns 2 and each later flag adds its value; with Move and Mill checked, Allow is 2
      // + 4 = 6.
      if ((bool)theNode.GetValue("Move"))
        theNew.Allow = 2;
      if ((bool)theNode.GetValue("Mill"))
        theNew.Allow = theNew.Allow + 4;
      if ((bool)theNode.GetValue("Tool change"))
        theNew.Allow = theNew.Allow + 16;
      if ((bool)theNode.GetValue("Tool measure"))
        theNew.Allow = theNew.Allow + 32;
      if ((bool)theNode.GetValue("Position"))
        theNew.Allow = theNew.Allow + 8;
      return theNew;
    }
  }
}
