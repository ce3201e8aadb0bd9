/*
 * A panel that sets how a bridge is drawn: either as the tool diameter plus 1 mm or as the tool
 * diameter plus a length the user enters in mm. The constructor builds the controls, fills them
 * from the document's dialog state and starts the bridge edit. Afterwards, each change to the
 * radio group or the spin edit sends the values back through UpdateFromDialog. The layout is set
 * up at construction and released when the control is disposed.
 */
using System;

namespace De.Selmerex.NorraRia.Dialog.Edit;

/// <summary>
///   Parameters for drawing a bridge.
/// </summary>
public partial class UserControlDrawBridge : ExUserControl
{
  private System.ComponentModel.IContainer components;

  private DevExpress.XtraEditors.SpinEdit spinEditIntersectMM;

  private DevExpress.XtraEditors.RadioGroup radioGroupTool;

  private DevExpress.XtraLayout.LayoutControl layoutControl;

  private DevExpress.XtraEditors.LabelControl labelControlInfo;

  private DevExpress.XtraLayout.LayoutControlGroup Root;

  private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBridgeType;

  private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddLength;

  private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;

  private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

  private DevExpress.XtraEditors.LabelControl labelControlName;

  private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;

  private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;

  private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;

  private DevExpress.XtraEditors.LabelControl labelControlMM;

  private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;

  /// <summary>
  ///   constructor
  /// </summary>
  /// <param name="aParent">norraRia main form</param>
  public UserControlDrawBridge( NorraRiaApp aParent ) : base( true )
  {
    InitializeComponent();

    Parent = aParent;

    // Both HTML labels wrap their text and grow only vertically, so long captions stay within the
    // panel width.
    labelControlName.AllowHtmlString                     = true;
    labelControlName.Appearance.TextOptions.WordWrap     = DevExpress.Utils.WordWrap.Wrap;
    labelControlName.Appearance.Options.UseTextOptions   = true;
    labelControlName.AutoSizeMode                        = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
    labelControlInfo.AllowHtmlString                     = true;
    labelControlInfo.Appearance.TextOptions.WordWrap     = DevExpress.Utils.WordWrap.Wrap;
    labelControlInfo.Appearance.Options.UseTextOptions   = true;
    labelControlInfo.AutoSizeMode                        = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

    // This must come after InitializeComponent, because filling the dialog needs the editors to
    // exist.
    Parent.Document.Dialog.UpdateToDialog( this );

    // The bridge edit is started only once the dialog already holds the current values.
    Parent.Document.CncEditor.Edit.Bridge.Start();

    // The "drawbridge" key is the name this control's layout is registered under.
    InitLayoutControl( layoutControl, Parent, "drawbridge" );

    Disposed += UserControlDrawBridge_Disposed;
  }


  private void UserControlDrawBridge_Disposed( object sender, EventArgs e )
  {
    DisposeLayoutControl();
  }


  /// <summary>
  ///   true if bridge is drawn over width of tool
  /// </summary>
  public bool BridgeIsToolDiameter
  {
    get
    {
      // Only index 0 counts as tool diameter; index 1, and -1 when nothing is selected, both give
      // false.
      if( radioGroupTool.SelectedIndex == 0 )
      {
        return true;
      }

      return false;
    }

    set
    {
      if( value )
      {
        radioGroupTool.SelectedIndex = 0;
      }
      else
      {
        // Setting SelectedIndex raises SelectedIndexChanged when the index changes, which then
        // pushes the new value to the document.
        radioGroupTool.SelectedIndex = 1;
      }
    }
  }


  /// <summary>
  ///   tool width in mm
  /// </summary>
  public double BridgeIsMM
  {
    // EditValue holds a boxed decimal (the designer seeds it with 0M), so it is unboxed as decimal
    // before being widened to double.
    get => (double)(decimal)spinEditIntersectMM.EditValue;

    set => spinEditIntersectMM.EditValue = (decimal)value;
  }


  private void radioGroupTool_SelectedIndexChanged( object sender, EventArgs e )
  {
    Parent.Document.Dialog.UpdateFromDialog( this );  // Update bridge
  }


  private void spinEditIntersectMM_EditValueChanged( object sender, EventArgs e )
  {
    Parent.Document.Dialog.UpdateFromDialog( this );  // Update bridge
  }


  /// <summary>
  ///   dispose user control
  /// </summary>
  protected override void Dispose( bool disposing )
  {
    if( disposing && ( components != null ) )
    {
      components.Dispose();
    }

    base.Dispose( disposing );
  }
}
