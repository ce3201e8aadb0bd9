/*
 * Shows the restricted-area editor in a resizable dialog and refreshes the CNC editor view when
 * the dialog closes. The constructor hands the application object to the embedded control and sets
 * up a layout admin for the form. Closing, whether by OK, Escape or the window frame, runs
 * OnClosing. OnClosing releases the layout admin, calls UpdateList on the control and redraws the
 * editor view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using De.Selmerex.Layout;
using De.Selmerex.Editor.View;

namespace De.Selmerex.NorraRia.Dialog.Settings {
  public class DlgRestrictedArea : DevExpress.XtraEditors.XtraForm {
    private NorraRiaApp myParent;
    private LayoutControlAdmin myLayoutControlAdmin = null;
    private System.ComponentModel.IContainer components;
    private RestrictedAreaControl restrictedAreaControl;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRestrictedArea;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

    public DlgRestrictedArea(NorraRiaApp aParent) {
      InitializeComponent();
      myParent = aParent;
      restrictedAreaControl.Init(myParent);
      // The layout admin is looked up for this layout control and form under the dialog's own
      // name, and Init must follow Get before the form is shown.
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgRestrictedArea");
      myLayoutControlAdmin.Init();
    }

    /// <summary>
    /// Every close path goes through here, so the list update and redraw happen no matter how the
    /// dialog is dismissed; the null check keeps the admin from being disposed twice.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e) {
      if (myLayoutControlAdmin != null) {
        myLayoutControlAdmin.Dispose();
        myLayoutControlAdmin = null;
      }
      restrictedAreaControl.UpdateList();
      // The editor view must be a BitmapCreator, or this cast throws InvalidCastException while
      // the form is closing.
      var viewer = (BitmapCreator)myParent.Document.CncEditor.View;
      viewer.Redraw();
      base.OnClosing(e);
    }

    private void simpleButtonOK_Click(object sender, System.EventArgs e) {
      Close();
    }

    /// <summary>
    /// This handler sees Escape because the designer sets KeyPreview, which lets the form get key
    /// events before the focused child control.
    /// </summary>
    private void DlgRestrictedArea_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Escape) {
        Close();
      }
    }
    #region Windows Form Designer generated code

    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if(components != null)     {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
		
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      layoutControl = new DevExpress.XtraLayout.LayoutControl();
      restrictedAreaControl = new RestrictedAreaControl();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItemRestrictedArea = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
      layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemRestrictedArea).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
      SuspendLayout();
      // 
      // simpleButtonOK
      // 
      simpleButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      simpleButtonOK.Location = new Point(12, 536);
      simpleButtonOK.Name = "simpleButtonOK";
      simpleButtonOK.Size = new Size(1149, 22);
      simpleButtonOK.StyleController = layoutControl;
      simpleButtonOK.TabIndex = 2;
      simpleButtonOK.Text = "OK";
      simpleButtonOK.Click += simpleButtonOK_Click;
      // 
      // layoutControl
      // 
      layoutControl.Controls.Add(simpleButtonOK);
      layoutControl.Controls.Add(restrictedAreaControl);
      layoutControl.Dock = DockStyle.Fill;
      layoutControl.Location = new Point(0, 0);
      layoutControl.Name = "layoutControl";
      layoutControl.Root = Root;
      layoutControl.Size = new Size(1173, 570);
      layoutControl.TabIndex = 3;
      layoutControl.Text = "layoutControl1";
      // 
      // restrictedAreaControl
      // 
      restrictedAreaControl.Location = new Point(12, 12);
      restrictedAreaControl.Name = "restrictedAreaControl";
      restrictedAreaControl.Size = new Size(1149, 506);
      restrictedAreaControl.TabIndex = 0;
      // 
      // Root
      // 
      Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemRestrictedArea, layoutControlItemOK, emptySpaceItem1 });
      Root.Name = "Root";
      Root.Size = new Size(1173, 570);
      Root.TextVisible = false;
      // 
      // layoutControlItemRestrictedArea
      // 
      layoutControlItemRestrictedArea.Control = restrictedAreaControl;
      layoutControlItemRestrictedArea.CustomizationFormText = "[Restricted Area Control]";
      layoutControlItemRestrictedArea.Location = new Point(0, 0);
      layoutControlItemRestrictedArea.Name = "layoutControlItemRestrictedArea";
      layoutControlItemRestrictedArea.Size = new Size(1153, 510);
      layoutControlItemRestrictedArea.Text = "Restricted area";
      layoutControlItemRestrictedArea.TextSize = new Size(0, 0);
      layoutControlItemRestrictedArea.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      layoutControlItemOK.Control = simpleButtonOK;
      layoutControlItemOK.CustomizationFormText = "[OK Button]";
      layoutControlItemOK.Location = new Point(0, 524);
      layoutControlItemOK.Name = "layoutControlItemOK";
      layoutControlItemOK.Size = new Size(1153, 26);
      layoutControlItemOK.Text = "OK";
      layoutControlItemOK.TextSize = new Size(0, 0);
      layoutControlItemOK.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      emptySpaceItem1.AllowHotTrack = false;
      emptySpaceItem1.Location = new Point(0, 510);
      emptySpaceItem1.Name = "emptySpaceItem1";
      emptySpaceItem1.Size = new Size(1153, 14);
      emptySpaceItem1.TextSize = new Size(0, 0);
      // 
      // DlgRestrictedArea
      // 
      AutoScaleMode = AutoScaleMode.None;
      ClientSize = new Size(1173, 570);
      Controls.Add(layoutControl);
      IconOptions.ShowIcon = false;
      KeyPreview = true;
      MinimizeBox = false;
      Name = "DlgRestrictedArea";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Security areas";
      KeyDown += DlgRestrictedArea_KeyDown;
      ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
      layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)Root).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemRestrictedArea).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
      ResumeLayout(false);
    }
    #endregion
  }
}
