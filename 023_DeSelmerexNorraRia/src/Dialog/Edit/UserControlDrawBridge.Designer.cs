using System.ComponentModel;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using System.Drawing.Design;

namespace De.Selmerex.NorraRia.Dialog.Edit;

public partial class UserControlDrawBridge
{
  /// <summary>
  ///   initialize components
  /// </summary>
  private void InitializeComponent()
  {
    ComponentResourceManager resources = new ComponentResourceManager( typeof(UserControlDrawBridge) );
    spinEditIntersectMM                  = new DevExpress.XtraEditors.SpinEdit();
    layoutControl                        = new DevExpress.XtraLayout.LayoutControl();
    labelControlMM                       = new DevExpress.XtraEditors.LabelControl();
    labelControlName                     = new DevExpress.XtraEditors.LabelControl();
    labelControlInfo                     = new DevExpress.XtraEditors.LabelControl();
    radioGroupTool                       = new DevExpress.XtraEditors.RadioGroup();
    Root                                 = new DevExpress.XtraLayout.LayoutControlGroup();
    layoutControlItemBridgeType          = new DevExpress.XtraLayout.LayoutControlItem();
    layoutControlItemAddLength           = new DevExpress.XtraLayout.LayoutControlItem();
    layoutControlItemInfo                = new DevExpress.XtraLayout.LayoutControlItem();
    emptySpaceItem1                      = new DevExpress.XtraLayout.EmptySpaceItem();
    layoutControlItemName                = new DevExpress.XtraLayout.LayoutControlItem();
    simpleSeparator1                     = new DevExpress.XtraLayout.SimpleSeparator();
    simpleSeparator2                     = new DevExpress.XtraLayout.SimpleSeparator();
    layoutControlItemMM                  = new DevExpress.XtraLayout.LayoutControlItem();
    ( (ISupportInitialize) spinEditIntersectMM.Properties ).BeginInit();
    ( (ISupportInitialize) layoutControl ).BeginInit();
    layoutControl.SuspendLayout();
    ( (ISupportInitialize) radioGroupTool.Properties ).BeginInit();
    ( (ISupportInitialize) Root ).BeginInit();
    ( (ISupportInitialize) layoutControlItemBridgeType ).BeginInit();
    ( (ISupportInitialize) layoutControlItemAddLength ).BeginInit();
    ( (ISupportInitialize) layoutControlItemInfo ).BeginInit();
    ( (ISupportInitialize) emptySpaceItem1 ).BeginInit();
    ( (ISupportInitialize) layoutControlItemName ).BeginInit();
    ( (ISupportInitialize) simpleSeparator1 ).BeginInit();
    ( (ISupportInitialize) simpleSeparator2 ).BeginInit();
    ( (ISupportInitialize) layoutControlItemMM ).BeginInit();
    SuspendLayout();
    // 
    // spinEditIntersectMM
    // 
    spinEditIntersectMM.EditValue = 0M;
    spinEditIntersectMM.Location  = new System.Drawing.Point( 145, 114 );
    spinEditIntersectMM.Name      = "spinEditIntersectMM";
    spinEditIntersectMM.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
    spinEditIntersectMM.Properties.MaskSettings.Set( "mask", "f3" );
    spinEditIntersectMM.Size         = new System.Drawing.Size( 512, 20 );
    spinEditIntersectMM.StyleController = layoutControl;
    spinEditIntersectMM.TabIndex        = 63;
    spinEditIntersectMM.EditValueChanged += spinEditIntersectMM_EditValueChanged;
    // 
    // layoutControl
    // 
    layoutControl.Controls.Add( labelControlMM );
    layoutControl.Controls.Add( labelControlName );
    layoutControl.Controls.Add( labelControlInfo );
    layoutControl.Controls.Add( spinEditIntersectMM );
    layoutControl.Controls.Add( radioGroupTool );
    layoutControl.Dock     = System.Windows.Forms.DockStyle.Fill;
    layoutControl.Location = new System.Drawing.Point( 0, 0 );
    layoutControl.Name     = "layoutControl";
    layoutControl.Root     = Root;
    layoutControl.Size     = new System.Drawing.Size( 689, 583 );
    layoutControl.TabIndex = 19;
    layoutControl.Text     = "layoutControl1";
    // 
    // labelControlMM
    // 
    labelControlMM.Location      = new System.Drawing.Point( 661, 114 );
    labelControlMM.Name          = "labelControlMM";
    labelControlMM.Size          = new System.Drawing.Size( 16, 13 );
    labelControlMM.StyleController = layoutControl;
    labelControlMM.TabIndex        = 90;
    labelControlMM.Text            = "mm";
    // 
    // labelControlName
    // 
    labelControlName.AllowHtmlString = true;
    labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
    labelControlName.ImageOptions.SvgImage =                                                                                           ((DevExpress.Utils.Svg.SvgImage)       resources.GetObject( "labelControlName.ImageOptions.SvgImage" ) );
    labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size( 48, 48 );
    labelControlName.Location                  = new System.Drawing.Point( 12,   12 );
    labelControlName.Name                      = "labelControlName";
    labelControlName.Size                      = new System.Drawing.Size( 124, 52 );
    labelControlName.StyleController          = layoutControl;
    labelControlName.TabIndex                 = 89;
    labelControlName.Text                       = "<b>Insert bridge";
    // 
    // labelControlInfo
    // 
    labelControlInfo.AllowHtmlString = true;
    labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
    labelControlInfo.ImageOptions.SvgImage =                                                                                          ( (DevExpress.Utils.Svg.SvgImage)       resources.GetObject( "labelControlInfo.ImageOptions.SvgImage" ) );
    labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size( 32, 32 );
    labelControlInfo.Location                  = new System.Drawing.Point( 12,  140 );
    labelControlInfo.Name                      = "labelControlInfo";
    labelControlInfo.Size                      = new System.Drawing.Size( 374, 36 );
    labelControlInfo.StyleController          = layoutControl;
    labelControlInfo.TabIndex                 = 65;
    labelControlInfo.Text                     = "<b>Go clicks vector with the left mouse button to insert bridge.";
    // 
    // radioGroupTool
    // 
    radioGroupTool.AutoSizeInLayoutControl = true;
    radioGroupTool.Location                  = new System.Drawing.Point( 145, 70 );
    radioGroupTool.Name                      = "radioGroupTool";
    radioGroupTool.Properties.Columns        = 1;
    radioGroupTool.Properties.Items.AddRange( new DevExpress.XtraEditors.Controls.RadioGroupItem[]
      {
        new DevExpress.XtraEditors.Controls.RadioGroupItem( null, "Tool diameter + 1mm" ), new DevExpress.XtraEditors.Controls.RadioGroupItem( null, "Tool diameter + length" )
      }
    );
    radioGroupTool.Size              = new System.Drawing.Size( 532, 40 );
    radioGroupTool.StyleController = layoutControl;
    radioGroupTool.TabIndex        = 64;
    radioGroupTool.SelectedIndexChanged += radioGroupTool_SelectedIndexChanged;
    // 
    // Root
    // 
    Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
    Root.GroupBordersVisible         = false;
    Root.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[]
      {
        layoutControlItemBridgeType, layoutControlItemAddLength, layoutControlItemInfo, emptySpaceItem1, layoutControlItemName, simpleSeparator1, simpleSeparator2, layoutControlItemMM
      }
    );
    Root.Name          = "Root";
    Root.Size          = new System.Drawing.Size( 689, 583 );
    Root.TextVisible = false;
    // 
    // layoutControlItemBridgeType
    // 
    layoutControlItemBridgeType.Control               = radioGroupTool;
    layoutControlItemBridgeType.CustomizationFormText = "[Type of Bridge]";
    layoutControlItemBridgeType.Location              = new System.Drawing.Point( 0, 58 );
    layoutControlItemBridgeType.Name                  = "layoutControlItemBridgeType";
    layoutControlItemBridgeType.Size                  = new System.Drawing.Size( 669, 44 );
    layoutControlItemBridgeType.Text                  = "Length of the bridge equals";
    layoutControlItemBridgeType.TextSize              = new System.Drawing.Size( 129, 13 );
    // 
    // layoutControlItemAddLength
    // 
    layoutControlItemAddLength.Control               = spinEditIntersectMM;
    layoutControlItemAddLength.CustomizationFormText = "[Add Length]";
    layoutControlItemAddLength.Location              = new System.Drawing.Point( 0, 102 );
    layoutControlItemAddLength.Name                  = "layoutControlItemAddLength";
    layoutControlItemAddLength.Size                  = new System.Drawing.Size( 649, 24 );
    layoutControlItemAddLength.Text                  = "Length";
    layoutControlItemAddLength.TextSize              = new System.Drawing.Size( 129, 13 );
    // 
    // layoutControlItemInfo
    // 
    layoutControlItemInfo.Control               = labelControlInfo;
    layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
    layoutControlItemInfo.Location              = new System.Drawing.Point( 0, 128 );
    layoutControlItemInfo.Name                  = "layoutControlItemInfo";
    layoutControlItemInfo.Size                  = new System.Drawing.Size( 669, 40 );
    layoutControlItemInfo.Text                  = "Info text";
    layoutControlItemInfo.TextSize              = new System.Drawing.Size( 0, 0 );
    layoutControlItemInfo.TextVisible           = false;
    // 
    // emptySpaceItem1
    // 
    emptySpaceItem1.AllowHotTrack = false;
    emptySpaceItem1.Location      = new System.Drawing.Point( 0, 168 );
    emptySpaceItem1.Name          = "emptySpaceItem1";
    emptySpaceItem1.Size          = new System.Drawing.Size( 669, 395 );
    emptySpaceItem1.TextSize      = new System.Drawing.Size( 0,   0 );
    // 
    // layoutControlItemName
    // 
    layoutControlItemName.Control               = labelControlName;
    layoutControlItemName.CustomizationFormText = "[Inser Bridge]";
    layoutControlItemName.Location              = new System.Drawing.Point( 0, 0 );
    layoutControlItemName.Name                  = "layoutControlItemName";
    layoutControlItemName.Size                  = new System.Drawing.Size( 669, 56 );
    layoutControlItemName.Text                  = "Name";
    layoutControlItemName.TextSize              = new System.Drawing.Size( 0,     0 );
    layoutControlItemName.TextVisible           = false;
    // 
    // simpleSeparator1
    // 
    simpleSeparator1.AllowHotTrack = false;
    simpleSeparator1.Location      = new System.Drawing.Point( 0, 56 );
    simpleSeparator1.Name          = "simpleSeparator1";
    simpleSeparator1.Size          = new System.Drawing.Size( 669, 2 );
    // 
    // simpleSeparator2
    // 
    simpleSeparator2.AllowHotTrack = false;
    simpleSeparator2.Location      = new System.Drawing.Point( 0, 126 );
    simpleSeparator2.Name          = "simpleSeparator2";
    simpleSeparator2.Size          = new System.Drawing.Size( 669, 2 );
    // 
    // layoutControlItemMM
    // 
    layoutControlItemMM.Control               = labelControlMM;
    layoutControlItemMM.CustomizationFormText = "[MM]";
    layoutControlItemMM.Location              = new System.Drawing.Point( 649, 102 );
    layoutControlItemMM.Name                  = "layoutControlItemMM";
    layoutControlItemMM.Size                  = new System.Drawing.Size( 20, 24 );
    layoutControlItemMM.Text                  = "mm";
    layoutControlItemMM.TextSize              = new System.Drawing.Size( 0, 0 );
    layoutControlItemMM.TextVisible           = false;
    // 
    // UserControlDrawBridge
    // 
    AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    Controls.Add( layoutControl );
    Name = "UserControlDrawBridge";
    Size = new System.Drawing.Size( 689, 583 );
    ( (ISupportInitialize) spinEditIntersectMM.Properties ).EndInit();
    ( (ISupportInitialize) layoutControl ).EndInit();
    layoutControl.ResumeLayout( false );
    ( (ISupportInitialize) radioGroupTool.Properties ).EndInit();
    ( (ISupportInitialize) Root ).EndInit();
    ( (ISupportInitialize) layoutControlItemBridgeType ).EndInit();
    ( (ISupportInitialize) layoutControlItemAddLength ).EndInit();
    ( (ISupportInitialize) layoutControlItemInfo ).EndInit();
    ( (ISupportInitialize) emptySpaceItem1 ).EndInit();
    ( (ISupportInitialize) layoutControlItemName ).EndInit();
    ( (ISupportInitialize) simpleSeparator1 ).EndInit();
    ( (ISupportInitialize) simpleSeparator2 ).EndInit();
    ( (ISupportInitialize) layoutControlItemMM ).EndInit();
    ResumeLayout( false );
  }
}
