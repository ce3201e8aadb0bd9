/*
 * Shows a preview of a file picked in an open dialog: a drawing of its vectors and drills, its
 * size in KB, and any comments or document data read from it. ShowFile builds the embedded editor
 * through InitCncEditor, writes the size label, then OpenFile reads the file with a FileReader and
 * SetData pushes the result into the editor and the memo. The check boxes write their state into
 * the shared document settings and then either read the last file again or redraw it. The editor
 * must exist before OpenFile or Clear touches it, so both public entry points call InitCncEditor
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.Editor;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Editor.View;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.File.Open
{
  public class FilePreviewControl : DevExpress.XtraEditors.XtraUserControl
  {
    #region Member

    private NorraRiaApp myParent;
    private NorraRiaDoc myDocument;
    private CncEditor cncEditorPreView;
    /// <summary>
    /// Reader of the last file read with preview on; it stays null until then, and the check box
    /// handlers use that null to ignore changes made before any file was shown.
    /// </summary>
    private FileReader myFileReader;
    /// <summary>
    /// Characters counted per line break when SetCaretToLine turns a line index into a character
    /// offset.
    /// </summary>
    private const int RetCaretSymbolsCount = 2;
    #endregion

    #region Konstruktor
    public FilePreviewControl(NorraRiaApp aParent)
    {
      InitializeComponent();
      myParent = aParent;
      myDocument = aParent.Document;
      labelControlSize.Text = "";
      // Setting Checked here can raise CheckedChanged, but myFileReader is still null, so the
      // handler does nothing.
      this.checkEditPreviev.Checked = myDocument.Settings.FileOpen.PreviewOn;
      // Both items stay hidden until SetData finds content or the matching file type.
      this.layoutControlItemFileContent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      this.layoutControlItemG02G03relative.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

      LayoutAdmin layoutControlAdmin = new LayoutAdmin();
      layoutControlAdmin.Get(layoutControl, null, myParent, "FilePreviewControl").Init();
    }
    #endregion

    #region Dateiinhalt anzeigen
    public void ShowFile(string aFilename)
    {
      // Any exception, from FileInfo, the size or the read, is swallowed; the label then keeps its
      // previous text.
      try
      {
        InitCncEditor();
        FileInfo file = new FileInfo(aFilename);
        // Integer division plus one always adds a full KB: 0 bytes gives "1 KB", 1024 bytes gives
        // "2 KB", 1500 bytes gives "2 KB".
        labelControlSize.Text = (file.Length / 1024 + 1).ToString() + " KB";
        OpenFile(aFilename);
      }
      catch
      {

      }
    }
    #endregion

    #region Clear
    /// <summary>
    /// Empties the drawing but keeps myFileReader, so the check boxes can still read the last file
    /// again.
    /// </summary>
    public void Clear()
    {
      InitCncEditor();
      cncEditorPreView.SetVectors(new PolygonList());
      cncEditorPreView.SetDrills(new PolygonList());
      cncEditorPreView.View.Draw(Drawing.Complete);

    }
    #endregion

    #region InitCncEditor
    private void InitCncEditor()
    {
      // The editor is built once and reused by later calls; area, material and symbols are
      // switched off for the preview.
      if (cncEditorPreView == null)
      {
        EditorSettings settings = new EditorSettings();
        settings.Area.View = false;
        settings.Material.View = false;
        settings.Symbols.View = false;
        settings.View.TransparenceOn = true;

        cncEditorPreView = new CncEditor("", settings, "");
        cncEditorPreView.Dock = System.Windows.Forms.DockStyle.Fill;
        cncEditorPreView.BringToFront();
        cncEditorPreView.Settings.View.BackColor = Color.White.ToArgb();
        cncEditorPreView.InitializeEditor();
        cncEditorPreView.ScrollbarsEnable(false);
        // Kept hidden until SetData first shows it.
        cncEditorPreView.Visible = false;
        // This runs before any OpenFile, so myFileReader is null and these assignments trigger no
        // second read.
        checkBoxG0203Relative.Checked = myDocument.Settings.FileType.DinProperties.G0203Relativ;
        checkBoxTransparency.Checked = myDocument.Settings.Editor.View.TransparenceOn;
        panelControlView.Controls.Add(cncEditorPreView);
      }
    }
    #endregion

    #region SetData
    private void SetData()
    {
      if (myFileReader != null)
      {
        //--- Editor anzeigen ---
        cncEditorPreView.Visible = true;
        cncEditorPreView.Clear();
        cncEditorPreView.Update();
        cncEditorPreView.Text = myFileReader.FileName;

        // When only one of the two lists exists, the other is replaced by an empty list so
        // geometry from the previous file does not stay on screen.
        if (myFileReader.Vectors != null)
        {
          cncEditorPreView.SetVectors(myFileReader.Vectors);
          cncEditorPreView.GetVectors().Init();
          
          if(myFileReader.Drills == null )
          {
            cncEditorPreView.SetDrills(new PolygonList());
          }          
        }

        if (myFileReader.Drills != null)
        {
          cncEditorPreView.SetDrills(myFileReader.Drills);
          cncEditorPreView.GetDrills().Init();

          if(myFileReader.Vectors == null)
          {
            cncEditorPreView.SetVectors(new PolygonList());
          }
        }

        // Exact match on the reader's type filter; only this filter shows the G02/G03 relative
        // check box.
        if (myFileReader.FileType == "*.nc;*.ncp")
        {
          layoutControlItemG02G03relative.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        else
        {
          layoutControlItemG02G03relative.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        // Memo and its item are reset first so text from the previous file never shows with the
        // new one.
        layoutControlItemFileContent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        this.memoEditFileContent.Lines = null;

        if (myFileReader.Comments != null && myFileReader.Comments.Count > 0)
        {
          string[] lines = new string[myFileReader.Comments.Count];

          // The comment list is copied into an array because Lines takes a string array.
          for (int i = 0; i < myFileReader.Comments.Count; i++)
          {
            lines[i] = myFileReader.Comments[i];
          }

          memoEditFileContent.Lines = lines;
          // Moves the caret to the first line so the memo shows from the top.
          SetCaretToLine(memoEditFileContent, 0);
        }

        // Case-insensitive substring test. For this type the geometry set above is replaced by the
        // Grf5Data lists, and the memo text is replaced only if at least one field is non-empty.
        if (myFileReader.FileType.ToUpper().IndexOf("GRF") != -1)
        {
          cncEditorPreView.SetVectors(myFileReader.Grf5Data.Vectors);
          cncEditorPreView.GetVectors().Init();
          cncEditorPreView.SetDrills(myFileReader.Grf5Data.Drills);
          cncEditorPreView.GetDrills().Init();
          string str = "";

          if (myFileReader.Grf5Data.DocumentTitle.Length > 0)
          {
            str += myDocument.GetResourceString("norraRia_322") + ": " + myFileReader.Grf5Data.DocumentTitle + Environment.NewLine;
          }

          if (myFileReader.Grf5Data.DocumentTheme.Length > 0)
          {
            str += myDocument.GetResourceString("norraRia_323") + ": " + myFileReader.Grf5Data.DocumentTheme + Environment.NewLine;
          }

          if (myFileReader.Grf5Data.DocumentAuthor.Length > 0)
          {
            str += myDocument.GetResourceString("norraRia_324") + ": " + myFileReader.Grf5Data.DocumentAuthor + Environment.NewLine;
          }

          if (myFileReader.Grf5Data.DocumentDescription.Length > 0)
          {
            // The description gets a blank line before it and starts on a line of its own below
            // its label.
            str += Environment.NewLine + myDocument.GetResourceString("norraRia_325") + ": " + Environment.NewLine + myFileReader.Grf5Data.DocumentDescription + Environment.NewLine;
          }

          if (str.Length > 0)
          {
            this.memoEditFileContent.Text = str;
          }
        }

        // The memo item is shown only when comments or document data gave it text.
        if (this.memoEditFileContent.Text.Length > 0)
        {
          layoutControlItemFileContent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        // Applies the current transparency setting before the full redraw.
        cncEditorPreView.Settings.View.TransparenceOn = myDocument.Settings.Editor.View.TransparenceOn;
        cncEditorPreView.View.Draw(Drawing.Complete);
      }
    }
    #endregion

    #region SetCaretToLine
    /// <summary>
    /// Sums each earlier line's length plus RetCaretSymbolsCount: for lines "ab" and "cde", index 1
    /// gives 2 + 2 = 4. An index past the last line leaves the caret where it is.
    /// </summary>
    private void SetCaretToLine(DevExpress.XtraEditors.MemoEdit memoEdit, int lineIndex)
    {
      if (lineIndex >= memoEdit.Lines.Length)
      {
        return;
      }

      int position = 0;

      for (int i = 0; i < lineIndex; i++)
      {
        position += memoEdit.Lines[i].Length + RetCaretSymbolsCount;
      }

      memoEdit.SelectionStart = position;
      memoEdit.SelectionLength = 0;
      memoEdit.ScrollToCaret();
    }
    #endregion

    #region Datei öffnen
    /// <summary>
    /// A new FileReader is made on each call. If the file is missing, preview is off, or reading or
    /// SetData throws, the editor is drawn with empty lists instead.
    /// </summary>
    private void OpenFile(string filePath)
    {
      if (System.IO.File.Exists(filePath) && checkEditPreviev.Checked)
      {
        myFileReader = new FileReader(myParent, myDocument.Settings.FileType, myDocument.CncEditor.GetVectors().Tools, myDocument.CurrentDirectory + C_norraRia.GetTempFile(), true, false);

        try
        {
          myFileReader.Open(myParent, null, filePath, "*.*", C_norraRia.GetName(myParent.SoftwareVersion));
          SetData();
        }
        catch
        {
          cncEditorPreView.SetVectors(new PolygonList());
          cncEditorPreView.SetDrills(new PolygonList());
          cncEditorPreView.View.Draw(Drawing.Complete);
        }
      }
      else
      {
        cncEditorPreView.SetVectors(new PolygonList());
        cncEditorPreView.SetDrills(new PolygonList());
        cncEditorPreView.View.Draw(Drawing.Complete);
      }
    }
    #endregion

    #region CheckedChange

    #region G0203Relative
    private void checkBoxG0203Relative_CheckedChanged(object sender, EventArgs e)
    {
      // Acts only on a real change. The flag is written into the document's file type settings,
      // and the file is read again because the flag changes how it is read.
      if (myFileReader != null && myDocument.Settings.FileType.DinProperties.G0203Relativ != checkBoxG0203Relative.Checked)
      {
        myDocument.Settings.FileType.DinProperties.G0203Relativ = checkBoxG0203Relative.Checked;
        OpenFile(myFileReader.FileName);
      }
    }
    #endregion

    #region TransparenceOn
    private void checkBoxTransparency_CheckedChanged(object sender, EventArgs e)
    {
      // Transparency needs no new read, so only the vectors are redrawn.
      if (myFileReader != null && myDocument.Settings.Editor.View.TransparenceOn != checkBoxTransparency.Checked)
      {
        myDocument.Settings.Editor.View.TransparenceOn = checkBoxTransparency.Checked;
        cncEditorPreView.Settings.View.TransparenceOn = myDocument.Settings.Editor.View.TransparenceOn;
        cncEditorPreView.View.Draw(Drawing.Vectors);
      }
    }
    #endregion

    #region PreviewOn
    private void checkEditPreviev_CheckedChanged(object sender, EventArgs e)
    {
      // When preview is turned off, OpenFile finds the box unchecked and draws empty lists.
      if (myFileReader != null && myDocument.Settings.FileOpen.PreviewOn != checkEditPreviev.Checked)
      {
        myDocument.Settings.FileOpen.PreviewOn = checkEditPreviev.Checked;
        OpenFile(myFileReader.FileName);
      }
    }
    #endregion

    #endregion

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposes the designer container when disposing is true, then the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Layout from the designer: preview and transparency boxes on the top row, the drawing panel
    /// below them, then the size label beside the G02/G03 box, and the memo at the bottom; captions
    /// and sizes come from the resources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilePreviewControl));
      this.checkBoxTransparency = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.checkBoxG0203Relative = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlSize = new DevExpress.XtraEditors.LabelControl();
      this.panelControlView = new DevExpress.XtraEditors.PanelControl();
      this.checkEditPreviev = new DevExpress.XtraEditors.CheckEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemPreview = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemTransparentColor = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemView = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemFileSize = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemG02G03relative = new DevExpress.XtraLayout.LayoutControlItem();
      this.memoEditFileContent = new DevExpress.XtraEditors.MemoEdit();
      this.layoutControlItemFileContent = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxTransparency.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxG0203Relative.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditPreviev.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreview)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransparentColor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemG02G03relative)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditFileContent.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileContent)).BeginInit();
      this.SuspendLayout();
      // 
      // checkBoxTransparency
      // 
      resources.ApplyResources(this.checkBoxTransparency, "checkBoxTransparency");
      this.checkBoxTransparency.Name = "checkBoxTransparency";
      this.checkBoxTransparency.Properties.Caption = resources.GetString("checkBoxTransparency.Properties.Caption");
      this.checkBoxTransparency.StyleController = this.layoutControl;
      this.checkBoxTransparency.CheckedChanged += new System.EventHandler(this.checkBoxTransparency_CheckedChanged);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.memoEditFileContent);
      this.layoutControl.Controls.Add(this.checkBoxG0203Relative);
      this.layoutControl.Controls.Add(this.labelControlSize);
      this.layoutControl.Controls.Add(this.panelControlView);
      this.layoutControl.Controls.Add(this.checkBoxTransparency);
      this.layoutControl.Controls.Add(this.checkEditPreviev);
      resources.ApplyResources(this.layoutControl, "layoutControl");
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      // 
      // checkBoxG0203Relative
      // 
      resources.ApplyResources(this.checkBoxG0203Relative, "checkBoxG0203Relative");
      this.checkBoxG0203Relative.Name = "checkBoxG0203Relative";
      this.checkBoxG0203Relative.Properties.Caption = resources.GetString("checkBoxG0203Relative.Properties.Caption");
      this.checkBoxG0203Relative.StyleController = this.layoutControl;
      this.checkBoxG0203Relative.CheckedChanged += new System.EventHandler(this.checkBoxG0203Relative_CheckedChanged);
      // 
      // labelControlSize
      // 
      resources.ApplyResources(this.labelControlSize, "labelControlSize");
      this.labelControlSize.Name = "labelControlSize";
      this.labelControlSize.StyleController = this.layoutControl;
      // 
      // panelControlView
      // 
      this.panelControlView.Appearance.BackColor = System.Drawing.Color.White;
      this.panelControlView.Appearance.Options.UseBackColor = true;
      this.panelControlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.panelControlView, "panelControlView");
      this.panelControlView.Name = "panelControlView";
      // 
      // checkEditPreviev
      // 
      resources.ApplyResources(this.checkEditPreviev, "checkEditPreviev");
      this.checkEditPreviev.Name = "checkEditPreviev";
      this.checkEditPreviev.Properties.Caption = resources.GetString("checkEditPreviev.Properties.Caption");
      this.checkEditPreviev.StyleController = this.layoutControl;
      this.checkEditPreviev.CheckedChanged += new System.EventHandler(this.checkEditPreviev_CheckedChanged);
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemView,
            this.layoutControlItemFileSize,
            this.layoutControlItemPreview,
            this.layoutControlItemTransparentColor,
            this.layoutControlItemG02G03relative,
            this.layoutControlItemFileContent});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(284, 642);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemPreview
      // 
      this.layoutControlItemPreview.Control = this.checkEditPreviev;
      resources.ApplyResources(this.layoutControlItemPreview, "layoutControlItemPreview");
      this.layoutControlItemPreview.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemPreview.Name = "layoutControlItemPreview";
      this.layoutControlItemPreview.Size = new System.Drawing.Size(132, 23);
      this.layoutControlItemPreview.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemPreview.TextVisible = false;
      // 
      // layoutControlItemTransparentColor
      // 
      this.layoutControlItemTransparentColor.Control = this.checkBoxTransparency;
      resources.ApplyResources(this.layoutControlItemTransparentColor, "layoutControlItemTransparentColor");
      this.layoutControlItemTransparentColor.Location = new System.Drawing.Point(132, 0);
      this.layoutControlItemTransparentColor.Name = "layoutControlItemTransparentColor";
      this.layoutControlItemTransparentColor.Size = new System.Drawing.Size(132, 23);
      this.layoutControlItemTransparentColor.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemTransparentColor.TextVisible = false;
      // 
      // layoutControlItemView
      // 
      this.layoutControlItemView.Control = this.panelControlView;
      resources.ApplyResources(this.layoutControlItemView, "layoutControlItemView");
      this.layoutControlItemView.Location = new System.Drawing.Point(0, 23);
      this.layoutControlItemView.MinSize = new System.Drawing.Size(5, 5);
      this.layoutControlItemView.Name = "layoutControlItemView";
      this.layoutControlItemView.Size = new System.Drawing.Size(264, 302);
      this.layoutControlItemView.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemView.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemView.TextVisible = false;
      // 
      // layoutControlItemFileSize
      // 
      this.layoutControlItemFileSize.Control = this.labelControlSize;
      resources.ApplyResources(this.layoutControlItemFileSize, "layoutControlItemFileSize");
      this.layoutControlItemFileSize.Location = new System.Drawing.Point(0, 325);
      this.layoutControlItemFileSize.MinSize = new System.Drawing.Size(10, 17);
      this.layoutControlItemFileSize.Name = "layoutControlItemFileSize";
      this.layoutControlItemFileSize.Size = new System.Drawing.Size(132, 23);
      this.layoutControlItemFileSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemFileSize.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemFileSize.TextVisible = false;
      // 
      // layoutControlItemG02G03relative
      // 
      this.layoutControlItemG02G03relative.Control = this.checkBoxG0203Relative;
      resources.ApplyResources(this.layoutControlItemG02G03relative, "layoutControlItemG02G03relative");
      this.layoutControlItemG02G03relative.Location = new System.Drawing.Point(132, 325);
      this.layoutControlItemG02G03relative.Name = "layoutControlItemG02G03relative";
      this.layoutControlItemG02G03relative.Size = new System.Drawing.Size(132, 23);
      this.layoutControlItemG02G03relative.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemG02G03relative.TextVisible = false;
      // 
      // memoEditFileContent
      // 
      resources.ApplyResources(this.memoEditFileContent, "memoEditFileContent");
      this.memoEditFileContent.Name = "memoEditFileContent";
      this.memoEditFileContent.StyleController = this.layoutControl;
      // 
      // layoutControlItemFileContent
      // 
      this.layoutControlItemFileContent.Control = this.memoEditFileContent;
      resources.ApplyResources(this.layoutControlItemFileContent, "layoutControlItemFileContent");
      this.layoutControlItemFileContent.Location = new System.Drawing.Point(0, 348);
      this.layoutControlItemFileContent.Name = "layoutControlItemFileContent";
      this.layoutControlItemFileContent.Size = new System.Drawing.Size(264, 274);
      this.layoutControlItemFileContent.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemFileContent.TextVisible = false;
      // 
      // FilePreviewControl
      // 
      this.Controls.Add(this.layoutControl);
      resources.ApplyResources(this, "$this");
      this.Name = "FilePreviewControl";
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxTransparency.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxG0203Relative.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditPreviev.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreview)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransparentColor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemG02G03relative)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditFileContent.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileContent)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private DevExpress.XtraEditors.CheckEdit checkBoxTransparency;
    private DevExpress.XtraEditors.CheckEdit checkBoxG0203Relative;
    private DevExpress.XtraEditors.LabelControl labelControlSize;
    private DevExpress.XtraEditors.CheckEdit checkEditPreviev;
    private DevExpress.XtraEditors.PanelControl panelControlView;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreview;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransparentColor;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemView;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileSize;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemG02G03relative;
    private DevExpress.XtraEditors.MemoEdit memoEditFileContent;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileContent;
  }
}
