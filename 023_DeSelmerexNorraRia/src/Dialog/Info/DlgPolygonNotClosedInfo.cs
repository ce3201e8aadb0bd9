/*
 * Tells the user how many polylines are not closed and offers two ways out: OK, or clicking the
 * hyperlink label to ask for tool optimization. The constructor builds the controls, attaches a
 * layout administrator keyed by the dialog's name, fills the read-only count field and sets the
 * title. OnClosing releases that administrator. After the dialog closes, the caller can read
 * IsStartToolOptimization to learn which way was chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public class DlgPolygonNotClosedInfo : DevExpress.XtraEditors.XtraForm
    {
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        private NorraRiaApp myParent;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlInfoPolygonNotClosed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEditCountOfNotClosedPolylines;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountOfNotClosedPolylines;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

    public DlgPolygonNotClosedInfo(NorraRiaApp aParent, string aText, int aCountOfNotClosedPolylines)
    {
      this.InitializeComponent();
      this.myParent = aParent;
      // The administrator takes the layoutControl created by InitializeComponent, so this call
      // must follow it. Init runs before the count and title are filled in.
      this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, null, this.myParent, "DlgPolygonNotClosedInfo");
      this.myLayoutControlAdmin.Init();

      this.textEditCountOfNotClosedPolylines.Text = aCountOfNotClosedPolylines.ToString();

      this.Text = aText;

    }

    /// <summary>
    /// The administrator is disposed and cleared when closing starts, before the base closing logic
    /// runs.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      this.myLayoutControlAdmin.Dispose();
      this.myLayoutControlAdmin = null;
      base.OnClosing(e);
    }

    /// <summary>
    /// Starts false and becomes true only through the hyperlink click. Closing with OK or the
    /// window's close box leaves it false.
    /// </summary>
    public bool IsStartToolOptimization
    {
      get;
      protected set;
    }

    private void hyperlinkLabelControlInfoPolygonNotClosed_Click(object sender, EventArgs e)
    {
      this.IsStartToolOptimization = true;
      this.Close();
    }

    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPolygonNotClosedInfo));
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.hyperlinkLabelControlInfoPolygonNotClosed = new DevExpress.XtraEditors.HyperlinkLabelControl();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.textEditCountOfNotClosedPolylines = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlItemCountOfNotClosedPolylines = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCountOfNotClosedPolylines.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfNotClosedPolylines)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.textEditCountOfNotClosedPolylines);
      this.layoutControl.Controls.Add(this.simpleButtonOK);
      this.layoutControl.Controls.Add(this.hyperlinkLabelControlInfoPolygonNotClosed);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(906, 272);
      this.layoutControl.TabIndex = 0;
      this.layoutControl.Text = "layoutControl1";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItemCountOfNotClosedPolylines,
            this.emptySpaceItem1});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(906, 272);
      this.Root.TextVisible = false;
      // 
      // hyperlinkLabelControlInfoPolygonNotClosed
      // 
      this.hyperlinkLabelControlInfoPolygonNotClosed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.hyperlinkLabelControlInfoPolygonNotClosed.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImage")));
      this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImageSize = new System.Drawing.Size(64, 64);
      this.hyperlinkLabelControlInfoPolygonNotClosed.Location = new System.Drawing.Point(12, 12);
      this.hyperlinkLabelControlInfoPolygonNotClosed.Name = "hyperlinkLabelControlInfoPolygonNotClosed";
      this.hyperlinkLabelControlInfoPolygonNotClosed.Size = new System.Drawing.Size(882, 68);
      this.hyperlinkLabelControlInfoPolygonNotClosed.StyleController = this.layoutControl;
      this.hyperlinkLabelControlInfoPolygonNotClosed.TabIndex = 96;
      this.hyperlinkLabelControlInfoPolygonNotClosed.Text = resources.GetString("hyperlinkLabelControlInfoPolygonNotClosed.Text");
      this.hyperlinkLabelControlInfoPolygonNotClosed.Click += new System.EventHandler(this.hyperlinkLabelControlInfoPolygonNotClosed_Click);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.hyperlinkLabelControlInfoPolygonNotClosed;
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(886, 72);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // simpleButtonOK
      // 
      this.simpleButtonOK.Location = new System.Drawing.Point(12, 238);
      this.simpleButtonOK.Name = "simpleButtonOK";
      this.simpleButtonOK.Size = new System.Drawing.Size(882, 22);
      this.simpleButtonOK.StyleController = this.layoutControl;
      this.simpleButtonOK.TabIndex = 97;
      this.simpleButtonOK.Text = "OK";
      this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.simpleButtonOK;
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 226);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(886, 26);
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      // 
      // textEditCountOfNotClosedPolylines
      // 
      this.textEditCountOfNotClosedPolylines.Location = new System.Drawing.Point(174, 84);
      this.textEditCountOfNotClosedPolylines.Name = "textEditCountOfNotClosedPolylines";
      this.textEditCountOfNotClosedPolylines.Properties.ReadOnly = true;
      this.textEditCountOfNotClosedPolylines.Size = new System.Drawing.Size(720, 20);
      this.textEditCountOfNotClosedPolylines.StyleController = this.layoutControl;
      this.textEditCountOfNotClosedPolylines.TabIndex = 98;
      // 
      // layoutControlItemCountOfNotClosedPolylines
      // 
      this.layoutControlItemCountOfNotClosedPolylines.Control = this.textEditCountOfNotClosedPolylines;
      this.layoutControlItemCountOfNotClosedPolylines.CustomizationFormText = "[The Number Of Unclosed Polylines]";
      this.layoutControlItemCountOfNotClosedPolylines.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItemCountOfNotClosedPolylines.Name = "layoutControlItemCountOfNotClosedPolylines";
      this.layoutControlItemCountOfNotClosedPolylines.Size = new System.Drawing.Size(886, 24);
      this.layoutControlItemCountOfNotClosedPolylines.Text = "The number of unclosed polylines";
      this.layoutControlItemCountOfNotClosedPolylines.TextSize = new System.Drawing.Size(158, 13);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(886, 130);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // DlgPolygonNotClosedInfo
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(906, 272);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgPolygonNotClosedInfo";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "There is at least one polyline not closed";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCountOfNotClosedPolylines.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfNotClosedPolylines)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
