namespace De.Selmerex.NorraRia.Dialog.Start
{
  partial class InfoListControl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // InfoListControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "FileListControl";
      this.Size = new System.Drawing.Size(469, 636);
      this.ResumeLayout(false);
    }
  }

  partial class FileControlSmall
  {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.Utils.SvgImageCollection svgImageCollection;
    private DevExpress.XtraEditors.LabelControl labelControlText;
    private DevExpress.XtraEditors.SvgImageBox svgImageBoxAttached;
    private DevExpress.XtraEditors.SvgImageBox svgImageBoxFileType;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileControlSmall));
      DevExpress.XtraEditors.SvgImageItem svgImageItem1 = new DevExpress.XtraEditors.SvgImageItem("2/1");
      this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
      this.labelControlText = new DevExpress.XtraEditors.LabelControl();
      this.svgImageBoxAttached = new DevExpress.XtraEditors.SvgImageBox();
      this.svgImageBoxFileType = new DevExpress.XtraEditors.SvgImageBox();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxAttached)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxFileType)).BeginInit();
      this.SuspendLayout();
      // 
      // svgImageCollection
      // 
      this.svgImageCollection.ImageSize = new System.Drawing.Size(40, 32);
      this.svgImageCollection.Add("dxf", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.dxf"))));
      this.svgImageCollection.Add("grf5", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.grf5"))));
      this.svgImageCollection.Add("hpgl", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.hpgl"))));
      this.svgImageCollection.Add("gcode", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.gcode"))));
      this.svgImageCollection.Add("another", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.another"))));
      // 
      // labelControlText
      // 
      this.labelControlText.AllowHtmlString = true;
      this.labelControlText.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelControlText.Location = new System.Drawing.Point(41, 0);
      this.labelControlText.Name = "labelControlText";
      this.labelControlText.Size = new System.Drawing.Size(205, 26);
      this.labelControlText.TabIndex = 0;
      this.labelControlText.Text = "<b>test.cnc</b><br><p>Dokumentation der Datei als einfacher Text</p>";
      this.labelControlText.DoubleClick += new System.EventHandler(this.labelControlText_DoubleClick);
      this.labelControlText.MouseLeave += new System.EventHandler(this.labelControlText_MouseLeave);
      this.labelControlText.MouseHover += new System.EventHandler(this.labelControlText_MouseHover);
      // 
      // svgImageBoxAttached
      // 
      svgImageItem1.Appearance.Normal.BorderColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Black;
      svgImageItem1.Appearance.Selected.BorderColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
      svgImageItem1.Appearance.Selected.FillColor = DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
      this.svgImageBoxAttached.CustomizedItems.Add(svgImageItem1);
      this.svgImageBoxAttached.Dock = System.Windows.Forms.DockStyle.Right;
      this.svgImageBoxAttached.Location = new System.Drawing.Point(550, 0);
      this.svgImageBoxAttached.Name = "svgImageBoxAttached";
      this.svgImageBoxAttached.Size = new System.Drawing.Size(18, 31);
      this.svgImageBoxAttached.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
      this.svgImageBoxAttached.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBoxAttached.SvgImage")));
      this.svgImageBoxAttached.TabIndex = 1;
      this.svgImageBoxAttached.Text = "Attached";
      this.svgImageBoxAttached.ItemClick += new DevExpress.XtraEditors.SvgImageItemMouseEventHandler(this.svgImageBoxAttached_ItemClick);
      this.svgImageBoxAttached.MouseLeave += new System.EventHandler(this.svgImageBoxAttached_MouseLeave);
      this.svgImageBoxAttached.MouseHover += new System.EventHandler(this.svgImageBoxAttached_MouseHover);
      // 
      // svgImageBoxFileType
      // 
      this.svgImageBoxFileType.Dock = System.Windows.Forms.DockStyle.Left;
      this.svgImageBoxFileType.Location = new System.Drawing.Point(0, 0);
      this.svgImageBoxFileType.Name = "svgImageBoxFileType";
      this.svgImageBoxFileType.Size = new System.Drawing.Size(41, 31);
      this.svgImageBoxFileType.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
      this.svgImageBoxFileType.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBoxFileType.SvgImage")));
      this.svgImageBoxFileType.TabIndex = 2;
      this.svgImageBoxFileType.Text = "svgImageBox2";
      this.svgImageBoxFileType.DoubleClick += new System.EventHandler(this.svgImageBoxFileType_DoubleClick);
      this.svgImageBoxFileType.MouseLeave += new System.EventHandler(this.svgImageBoxFileType_MouseLeave);
      this.svgImageBoxFileType.MouseHover += new System.EventHandler(this.svgImageBoxFileType_MouseHover);
      // 
      // FileControlSmall
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.labelControlText);
      this.Controls.Add(this.svgImageBoxFileType);
      this.Controls.Add(this.svgImageBoxAttached);
      this.Name = "FileControlSmall";
      this.Size = new System.Drawing.Size(568, 31);
      this.DoubleClick += new System.EventHandler(this.FileControlSmall_DoubleClick);
      this.MouseLeave += new System.EventHandler(this.FileControlSmall_MouseLeave);
      this.MouseHover += new System.EventHandler(this.FileControlSmall_MouseHover);
      ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxAttached)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxFileType)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }

  partial class FileListControl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // FileListControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "FileListControl";
      this.Size = new System.Drawing.Size(469, 636);
      this.ResumeLayout(false);
    }
  }
}
