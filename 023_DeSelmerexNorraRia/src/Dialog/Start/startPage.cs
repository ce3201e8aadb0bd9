/*
 * Builds the start page's list controls from data objects. InfoListControl stacks one InfoControl
 * per ShortMessage, each showing a linked title, a shortened description and a date; clicked http
 * or https links are passed to Process.Start. FileListControl stacks one FileControlSmall per
 * document in the parent's DocumentList, with attached documents above the others. Each row shows
 * an icon chosen by its file filter, the file name and description, highlights on hover, and
 * reports double clicks and clicks on its attached icon. The list forwards double clicks with the
 * row's LastFileInfo as source, and an attached-icon click toggles that LastFileInfo's Attached
 * flag.
 */
using De.Selmerex.NorraRia.Settings;
using DevExpress.Utils.Menu;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Start
{
  /**
  * InfoListControl
  * This class implements a list control for a list of infos 
  *
  */
  public partial class InfoListControl : DevExpress.XtraEditors.XtraUserControl
  {
    public InfoListControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Rebuilds the list from scratch. Top-docked controls stack with the last added on top, so
    /// walking the messages backwards puts aMessage[0] at the top and keeps list order below it.
    /// </summary>
    public void Init(List<ShortMessage> aMessage)
    {
      Controls.Clear();
      for (int i = aMessage.Count - 1; i >= 0; i--)
      {
        InfoControl info = new InfoControl();
        info.Init(aMessage[i]);
        info.Dock = DockStyle.Top;
        Controls.Add(info);
      }
    }
  }

  public class InfoControl : DevExpress.XtraEditors.XtraUserControl
  {
    public delegate void FileStatusEventHandler(object source);
    public event FileStatusEventHandler OnFileAttachedStatusChanged;

    public delegate void DoubleClickEventHandler(object source);
    public event DoubleClickEventHandler OnDoubleClick;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl;
    private DevExpress.XtraEditors.LabelControl labelControlText;
    private DevExpress.XtraEditors.LabelControl labelControlDate;

    public InfoControl()
    {
      InitializeComponent();
    }

    public void Init(ShortMessage aShortMessage)
    {
      // Title and link become DevExpress HTML markup; the href value is what HyperlinkClick later
      // receives in e.Link.
      hyperlinkLabelControl.Text = "<size=16><b><href=" + aShortMessage.Link + ">" + aShortMessage.Title + "</href></b>";
      hyperlinkLabelControl.AllowHtmlString = true;
      hyperlinkLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      hyperlinkLabelControl.Appearance.Options.UseTextOptions = true;
      hyperlinkLabelControl.HyperlinkClick += HyperlinkLabelControl_HyperlinkClick;

      // Descriptions longer than 250 characters are cut: a 300-character text shows its first 250
      // characters followed by three dots.
      if(aShortMessage.Description.Length > 250)
      {
        labelControlText.Text = "<size=8><b>" + aShortMessage.Description.Substring(0, 250) + "...</b>";
      }
      else
      {
        labelControlText.Text = "<size=8><b>" + aShortMessage.Description + "</b>";
      }

      labelControlDate.Text = aShortMessage.Date;
    }

    /// <summary>
    /// Only links accepted by TryGetWebUri are launched, and any exception from Process.Start is
    /// discarded.
    /// </summary>
    private void HyperlinkLabelControl_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
    {
      try
      { 
        Uri uri;
        if (TryGetWebUri(e.Link, out uri))
          System.Diagnostics.Process.Start(uri.AbsoluteUri);
      }
      catch { }
    }

    private static bool TryGetWebUri(string aLink, out Uri aUri)
    {
      aUri = null;
      if (string.IsNullOrWhiteSpace(aLink))
        return false;
      string link = aLink.Trim();
      if (!Uri.TryCreate(link, UriKind.Absolute, out aUri) && link.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
        Uri.TryCreate("http://" + link, UriKind.Absolute, out aUri);
      return aUri != null && (aUri.Scheme == Uri.UriSchemeHttp || aUri.Scheme == Uri.UriSchemeHttps);
    }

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoControl));
      this.hyperlinkLabelControl = new DevExpress.XtraEditors.HyperlinkLabelControl();
      this.labelControlText = new DevExpress.XtraEditors.LabelControl();
      this.labelControlDate = new DevExpress.XtraEditors.LabelControl();
      this.SuspendLayout();
      // 
      // hyperlinkLabelControl
      // 
      this.hyperlinkLabelControl.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
      this.hyperlinkLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.hyperlinkLabelControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.hyperlinkLabelControl.Location = new System.Drawing.Point(0, 0);
      this.hyperlinkLabelControl.Name = "hyperlinkLabelControl";
      this.hyperlinkLabelControl.Size = new System.Drawing.Size(568, 13);
      this.hyperlinkLabelControl.TabIndex = 0;
      this.hyperlinkLabelControl.Text = "<href=www.vendor.example>Titel</href>";
      // 
      // labelControlText
      // 
      this.labelControlText.AllowHtmlString = true;
      this.labelControlText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControlText.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelControlText.Location = new System.Drawing.Point(0, 13);
      this.labelControlText.MaximumSize = new System.Drawing.Size(0, 80);
      this.labelControlText.Name = "labelControlText";
      this.labelControlText.Size = new System.Drawing.Size(568, 39);
      this.labelControlText.TabIndex = 1;
      this.labelControlText.Text = resources.GetString("labelControlText.Text");
      // 
      // labelControlDate
      // 
      this.labelControlDate.Appearance.Options.UseTextOptions = true;
      this.labelControlDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControlDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControlDate.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelControlDate.Location = new System.Drawing.Point(0, 52);
      this.labelControlDate.Name = "labelControlDate";
      this.labelControlDate.Size = new System.Drawing.Size(568, 13);
      this.labelControlDate.TabIndex = 2;
      this.labelControlDate.Text = "Datum: 13.04.2021";
      // 
      // InfoControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.labelControlDate);
      this.Controls.Add(this.labelControlText);
      this.Controls.Add(this.hyperlinkLabelControl);
      this.Name = "InfoControl";
      this.Size = new System.Drawing.Size(568, 93);
      this.ResumeLayout(false);
    }
  }

/**
 * FilesControlSmall
 * This class is a list of selected files with a short information. No preview is available at this time
 *
 */
  public partial class FileControlSmall : DevExpress.XtraEditors.XtraUserControl
  {
    public delegate void FileStatusEventHandler(object source);
    public event FileStatusEventHandler OnFileAttachedStatusChanged;

    public delegate void DoubleClickEventHandler(object source);
    public event DoubleClickEventHandler OnDoubleClick;

    /// <summary>
    /// Captured after InitializeComponent so the leave handlers can restore the original color.
    /// </summary>
    private Color myOldBackColor;
    private Color myNewBackColor;
    /// <summary>
    /// A single tooltip instance reused by every Update; its items are cleared and rebuilt each
    /// time.
    /// </summary>
    DevExpress.Utils.SuperToolTip myTooltip = new DevExpress.Utils.SuperToolTip();
    private LastFileInfo myLastFileInfo;
    /// <summary>
    /// The attached icon's item, looked up once by its id in the constructor; selecting or
    /// unselecting it is how the row shows the Attached state.
    /// </summary>
    private DevExpress.XtraEditors.SvgImageItem mySvgImageItem;

    public enum FileType
    {
      Unknown,
      GCode,
      GRF5,
      DXF,
      PLT
    }

    public FileControlSmall()
    {
      InitializeComponent();
      myOldBackColor = this.Appearance.BackColor;
      myNewBackColor = Color.FromArgb(249, 231, 129);
      mySvgImageItem = svgImageBoxAttached.FindItemById("path846");
    }

    /// <summary>
    /// Stores the info for GetLastFileInfo, then refreshes the icon, text, attached state and
    /// tooltip. The collection indices follow the add order in InitializeComponent (0 dxf, 1 grf5,
    /// 2 hpgl, 3 gcode, 4 another), so reordering those adds changes which icon each filter gets.
    /// </summary>
    public void Update(LastFileInfo aLastFileInfo)
    {
      myLastFileInfo = aLastFileInfo;
      // FileType is matched as an exact filter string. *.plt gets the hpgl icon, *.nc;*.ncp gets
      // the gcode icon, and *.grf5 and *.grf8 share the grf5 icon. Anything else, including
      // different letter case, gets the generic icon.
      switch (aLastFileInfo.FileType)
      {
        case "*.dxf":
          svgImageBoxFileType.SvgImage = svgImageCollection[0];
          break;
        case "*.plt":
          svgImageBoxFileType.SvgImage = svgImageCollection[2];
          break;
        case "*.nc;*.ncp":
          svgImageBoxFileType.SvgImage = svgImageCollection[3];
          break;
        case "*.grf5":
          svgImageBoxFileType.SvgImage = svgImageCollection[1];
          break;
        case "*.grf8":
          svgImageBoxFileType.SvgImage = svgImageCollection[1];
          break;
        default:
          svgImageBoxFileType.SvgImage = svgImageCollection[4];
          break;
      }

      // The row shows only the file name; the full path goes into the tooltip. An empty
      // description adds no paragraph.
      string text = "<b>" + Path.GetFileName(aLastFileInfo.FullPath) + "</b><br>";
      if(aLastFileInfo.Description.Length > 0)
        text += "<p>" + aLastFileInfo.Description + "</p>";

      labelControlText.Text = text;
      if(aLastFileInfo.Attached)
      {
        svgImageBoxAttached.Select(mySvgImageItem);
      }
      else
      {
        svgImageBoxAttached.Unselect(mySvgImageItem);
      }
      myTooltip.Items.Clear();
      // The title header is added only when the title is non-empty, so the tooltip has one or two
      // items, with the full path always last.
      if (aLastFileInfo.Title.Length > 0)
      {
        DevExpress.Utils.ToolTipTitleItem headerItem = new DevExpress.Utils.ToolTipTitleItem();
        headerItem.Text = aLastFileInfo.Title;
        myTooltip.Items.Add(headerItem);
      }
      DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
      toolTipItem.Text = aLastFileInfo.FullPath;
      myTooltip.Items.Add(toolTipItem);
      labelControlText.SuperTip = myTooltip;
    }

    public LastFileInfo GetLastFileInfo()
    {
      return myLastFileInfo;
    }

    #region background color
    /// <summary>
    /// The hover and leave handlers of the control and of every child set the whole control's
    /// BackColor, so the row highlights whichever part is under the mouse.
    /// </summary>
    private void FileControlSmall_MouseHover(object sender, EventArgs e)
    {
      BackColor = myNewBackColor;
    }

    private void FileControlSmall_MouseLeave(object sender, EventArgs e)
    {
      BackColor = myOldBackColor;
    }

    private void svgImageBoxFileType_MouseHover(object sender, EventArgs e)
    {
      BackColor = myNewBackColor;
    }

    private void svgImageBoxFileType_MouseLeave(object sender, EventArgs e)
    {
      BackColor = myOldBackColor;
    }

    private void labelControlText_MouseHover(object sender, EventArgs e)
    {
      BackColor = myNewBackColor;
    }

    private void labelControlText_MouseLeave(object sender, EventArgs e)
    {
      BackColor = myOldBackColor;
    }


    private void svgImageBoxAttached_MouseHover(object sender, EventArgs e)
    {
      BackColor = myNewBackColor;
    }

    private void svgImageBoxAttached_MouseLeave(object sender, EventArgs e)
    {
      BackColor = myOldBackColor;
    }
    #endregion
    #region attached status changed
    /// <summary>
    /// Only raises the event; the row's own display is not changed here, and the listener decides
    /// what happens to the Attached state.
    /// </summary>
    private void svgImageBoxAttached_ItemClick(object sender, DevExpress.XtraEditors.SvgImageItemMouseEventArgs e)
    {
      if (OnFileAttachedStatusChanged != null)
        OnFileAttachedStatusChanged(this);
    }
    #endregion

    #region double click
    /// <summary>
    /// All three double-click sources raise the same event, with the row itself as source.
    /// </summary>
    private void FileControlSmall_DoubleClick(object sender, EventArgs e)
    {
      if (OnDoubleClick != null)
        OnDoubleClick(this);
    }

    private void labelControlText_DoubleClick(object sender, EventArgs e)
    {
      if (OnDoubleClick != null)
        OnDoubleClick(this);
    }

    private void svgImageBoxFileType_DoubleClick(object sender, EventArgs e)
    {
      if (OnDoubleClick != null)
        OnDoubleClick(this);
    }
    #endregion
  }

  /**
  * FilesList files control file
  * This class is a list of selected files with a short information. No preview is available at this time
  *
  */
  public partial class FileListControl : DevExpress.XtraEditors.XtraUserControl
  {
    public delegate void FileStatusEventHandler(object source);
    public event FileStatusEventHandler OnFileAttachedStatusChanged;

    public delegate void DoubleClickEventHandler(object source);
    public event DoubleClickEventHandler OnDoubleClick;

    /// <summary>
    /// Owner whose DocumentList supplies the rows. Update dereferences it without a null check, so
    /// Init must first have been given a non-null parent.
    /// </summary>
    private NorraRiaApp myParent;
    private bool myShowAttachedOnly;
    private List<FileControlSmall> myFileControlSmallList = new List<FileControlSmall>();

    public FileListControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Clears and rebuilds all rows. Unattached documents are added first (skipped when
    /// aShowAttachedOnly is set), then attached ones, each pass walking backwards. Because the last
    /// Top-docked control added sits on top, documents A(attached), B, C(attached), D are added as
    /// D, B, C, A and appear top to bottom as A, C, B, D. A null parent leaves the list empty.
    /// </summary>
    public void Init(NorraRiaApp aParent, bool aShowAttachedOnly)
    {
      myParent = aParent;
      myShowAttachedOnly = aShowAttachedOnly;
      myFileControlSmallList.Clear();
      Controls.Clear();

      if (myParent != null)
      {
        if (!aShowAttachedOnly)
        {
          for (int i = myParent.DocumentList.Documents.Count - 1; i >= 0; i--)
          {
            if(!myParent.DocumentList.Documents[i].Attached)
            {
              FileControlSmall TheFileControl = new FileControlSmall();
              TheFileControl.Update(myParent.DocumentList.Documents[i]);
              TheFileControl.Dock = DockStyle.Top;
              TheFileControl.OnFileAttachedStatusChanged += TheFileControl_OnFileAttachedStatusChanged;
              TheFileControl.OnDoubleClick += TheFileControl_OnDoubleClick;
              myFileControlSmallList.Add(TheFileControl);
              Controls.Add(TheFileControl);
            }
          }
        }

        for (int i = myParent.DocumentList.Documents.Count - 1; i >= 0; i--)
        {
          if (myParent.DocumentList.Documents[i].Attached)
          {
            FileControlSmall TheFileControl = new FileControlSmall();
            TheFileControl.Update(myParent.DocumentList.Documents[i]);
            TheFileControl.Dock = DockStyle.Top;
            TheFileControl.OnFileAttachedStatusChanged += TheFileControl_OnFileAttachedStatusChanged;
            TheFileControl.OnDoubleClick += TheFileControl_OnDoubleClick;
            myFileControlSmallList.Add(TheFileControl);
            Controls.Add(TheFileControl);
          }
        }

      }
    }

    public void Update(bool aShowAttachedOnly)
    {
      myShowAttachedOnly = aShowAttachedOnly;
      Update();
    }

    /// <summary>
    /// Refreshes rows in place by position instead of recreating them. counter walks Controls in
    /// the same order Init added them, unattached pass first, and a new row is appended only when
    /// the collection runs short. Rows beyond the final counter value are left unchanged.
    /// </summary>
    public void Update()
    {
      int counter = 0;
      for (int i = myParent.DocumentList.Documents.Count - 1; i >= 0; i--)
      {
        if (!myParent.DocumentList.Documents[i].Attached)
        {
          if (Controls.Count <= counter)
          {
            FileControlSmall TheFileControl = new FileControlSmall();
            TheFileControl.Dock = DockStyle.Top;
            TheFileControl.OnFileAttachedStatusChanged += TheFileControl_OnFileAttachedStatusChanged;
            TheFileControl.OnDoubleClick += TheFileControl_OnDoubleClick;
            Controls.Add(TheFileControl);
          }
          // Only the unattached pass sets visibility, hiding those rows when only attached
          // documents are shown; attached rows keep whatever Visible value they had.
          Controls[counter].Visible = !myShowAttachedOnly;
          ((FileControlSmall)Controls[counter]).Update(myParent.DocumentList.Documents[i]);
          counter++;
        }
        
      }

      for (int i = myParent.DocumentList.Documents.Count - 1; i >= 0; i--)
      {
        if (myParent.DocumentList.Documents[i].Attached)
        {
          if (Controls.Count <= counter)
          {
            FileControlSmall TheFileControl = new FileControlSmall();
            TheFileControl.Dock = DockStyle.Top;
            TheFileControl.OnFileAttachedStatusChanged += TheFileControl_OnFileAttachedStatusChanged;
            TheFileControl.OnDoubleClick += TheFileControl_OnDoubleClick;
            Controls.Add(TheFileControl);
          }
          ((FileControlSmall)Controls[counter]).Update(myParent.DocumentList.Documents[i]);
          counter++;
        }

      }
    }

    public void AddLastFileInfo(LastFileInfo aLastFileInfo)
    {
    }

    /// <summary>
    /// Re-raises the list's event with the row's LastFileInfo as source, not the row control, so
    /// listeners receive a LastFileInfo.
    /// </summary>
    void TheFileControl_OnDoubleClick(object source)
    {
      FileControlSmall TheControl = (FileControlSmall)source;

      if(OnDoubleClick != null)
        OnDoubleClick(TheControl.GetLastFileInfo());
    }

    /// <summary>
    /// Flips Attached on the info the row holds. The row is not redrawn or moved here, so the
    /// change shows only after Update or Init runs again.
    /// </summary>
    void TheFileControl_OnFileAttachedStatusChanged(object source)
    {
      FileControlSmall TheControl = (FileControlSmall)source;
      LastFileInfo TheLastFileInfo = TheControl.GetLastFileInfo();
      TheLastFileInfo.Attached = !TheLastFileInfo.Attached;
    }

  }

}
