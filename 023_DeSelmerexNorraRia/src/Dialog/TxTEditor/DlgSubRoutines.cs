/*
 * Runs a dialog for managing stored subroutine files. It lists entries supplied by the parent app,
 * loads the selected one into a syntax editor together with its description, and lets the user
 * delete or save. Files live in a "Pxx" folder under the parent's documents subdirectory:
 * "<number>.nc" holds the code and "<number>.txt" the optional description. Saving takes the
 * number from the editor text itself through GetPxx, uses Exist to choose the confirmation
 * wording, writes the files and then rebuilds the list.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using De.Selmerex.NorraRia.Dialog.TxTEditor;
using De.Selmerex.Layout;
using De.Selmerex.Utility.Parser;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace De.Selmerex.NorraRia.Dialog.TxTEditor
{
  public class DlgSubRoutines : XtraForm
  {
    private NorraRiaApp myParent;
    private LayoutControlAdmin myLayoutControlAdmin;
    private IContainer components;
    private ListBoxControl listBoxControlList;
    private SimpleButton simpleButtonDel;
    private TextEdit textEditDescription;
    private ElementHost elementHost1;
    private TxtEditor.TextControl textControl;
    private SimpleButton simpleButtonSave;
    private SimpleButton simpleButtonOK;
    private LayoutControl layoutControl;
    private LayoutControlGroup Root;
    private LayoutControlItem layoutControlItemList;
    private LayoutControlItem layoutControlItemSubRoutine;
    private LayoutControlItem layoutControlItemDelete;
    private LayoutControlItem layoutControlItemSave;
    private LayoutControlItem layoutControlItemOK;
    private EmptySpaceItem emptySpaceItem1;
    private LayoutControlItem layoutControlItemDescription;
    private EmptySpaceItem emptySpaceItem2;
    private LabelControl labelControlInfoText;
    private LayoutControlItem layoutControlItemInfo;

    public DlgSubRoutines(NorraRiaApp aParent)
    {
      this.myParent = aParent;
      this.InitializeComponent();
      // Runs after InitializeComponent because it needs the created layoutControl; the admin is
      // disposed and cleared in OnClosing.
      this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, (XtraForm) this, (NorraRiaApp) this.myParent, "DlgSubRoutines");
      this.myLayoutControlAdmin.Init();
      this.InitTextEditor();
      this.InitSubRoutinesList();
      labelControlInfoText.AllowHtmlString = true;
      labelControlInfoText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlInfoText.Appearance.Options.UseTextOptions = true;
      labelControlInfoText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
    }

    protected override void OnClosing(CancelEventArgs e)
    {
      this.myLayoutControlAdmin.Dispose();
      this.myLayoutControlAdmin = (LayoutControlAdmin) null;
      base.OnClosing(e);
    }

    private void InitTextEditor()
    {
      this.textControl.LoadDIN66025Language();
      this.textControl.SyntaxEditor.IsCurrentLineHighlightingEnabled = true;
    }

    private void InitSubRoutinesList()
    {
      // Each list item is the element's Text; later handlers strip its first character with
      // Substring(1) to get the file number, so entries are expected as "P12"-style strings.
      System.Collections.Generic.List<TxtEditor.DIN66025CompletionElement> completionElements = this.myParent.GetPxx();
      this.listBoxControlList.Items.Clear();
      foreach (TxtEditor.DIN66025CompletionElement din66025CompletionElement in completionElements)
        this.listBoxControlList.Items.Add((object) din66025CompletionElement.Text);
    }

    private void simpleButtonOK_Click(object sender, EventArgs e) => this.Close();

    private void listBoxControlList_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.listBoxControlList.SelectedIndex == -1)
        return;
      // For example, "P12" becomes "12", which loads "...\Pxx\12.nc".
      string str1 = ((string) this.listBoxControlList.SelectedItem).Substring(1);
      string str2 = new C_norraRia().GetMyDocumentsDirectory(this.myParent.SubDir) + "\\Pxx";
      // If the folder is missing, nothing is loaded and the editor keeps its previous content.
      if (!Directory.Exists(str2))
        return;
      this.textControl.Load(str2 + "\\" + str1 + ".nc");
      this.textEditDescription.Text = this.myParent.GetPxxDescription(Path.GetFileNameWithoutExtension(str1));
    }

    private void simpleButtonDel_Click(object sender, EventArgs e)
    {
      if (this.listBoxControlList.SelectedIndex == -1)
        return;
      string aSubRoutinesName = (string) this.listBoxControlList.SelectedItem;
      // Declining the Yes/No prompt leaves all files untouched.
      if (!this.myParent.ShowYesNo("norraRia_258", 258, aSubRoutinesName, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
        return;
      // The .nc file is deleted without an existence check, while the .txt file is removed only if
      // present.
      System.IO.File.Delete(new C_norraRia().GetMyDocumentsDirectory(this.myParent.SubDir) + "\\Pxx\\" + aSubRoutinesName.Substring(1) + ".nc");
      if (System.IO.File.Exists(new C_norraRia().GetMyDocumentsDirectory(this.myParent.SubDir) + "\\Pxx\\" + aSubRoutinesName.Substring(1) + ".txt"))
        System.IO.File.Delete(new C_norraRia().GetMyDocumentsDirectory(this.myParent.SubDir) + "\\Pxx\\" + aSubRoutinesName.Substring(1) + ".txt");
      // Clears the editor and description, then reloads the list so the deleted entry disappears.
      this.textControl.New();
      this.textEditDescription.Text = "";
      this.InitSubRoutinesList();
    }

    private void simpleButtonSave_Click(object sender, EventArgs e)
    {
      // A result of -1 means the editor text contains no usable M99 P line.
      int num1 = this.GetPxx();
      if (num1 == -1)
      {
        this.myParent.ShowOK("norraRia_361", 361, MessageBoxIcon.Asterisk);
      }
      else
      {
        int num3;
        // Both branches ask the same question with different message keys, depending on whether
        // "P<number>" is already listed.
        if (this.Exist(num1))
          num3 = this.myParent.ShowYesNo("norraRia_260", 258, "P" + num1.ToString(), MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ? 1 : 0;
        else
          num3 = this.myParent.ShowYesNo("norraRia_259", 258, "P" + num1.ToString(), MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ? 1 : 0;
        if (num3 != 0)
        {
          this.textControl.Save(new C_norraRia().GetMyDocumentsDirectory(this.myParent.SubDir) + "\\Pxx\\" + num1.ToString() + ".nc");
          // An empty description writes nothing, so an existing .txt for that number stays as it
          // was.
          if (this.textEditDescription.Text.Length > 0)
          {
            StreamWriter streamWriter = (StreamWriter) null;
            try
            {
              // Passing false overwrites any previous description file.
              streamWriter = new StreamWriter(new C_norraRia().GetMyDocumentsDirectory(this.myParent.SubDir) + "\\Pxx\\" + num1.ToString() + ".txt", false);
              streamWriter.WriteLine(this.textEditDescription.Text);
            }
            catch (Exception ex)
            {
              this.myParent.ShowOK("Error " + ex.Message, MessageBoxIcon.Hand);
            }
            finally
            {
              // Runs whether or not the write failed.
              streamWriter?.Close();
            }
          }
          this.InitSubRoutinesList();
        }
      }
    }

    private bool Exist(int aP)
    {
      // Exact, case-sensitive comparison against "P" plus the number.
      for (int index = 0; index < this.listBoxControlList.Items.Count; ++index)
      {
        if ((string) this.listBoxControlList.Items[index] == "P" + aP.ToString())
          return true;
      }
      return false;
    }

    private int GetPxx()
    {
      int num1 = -1;
      // Only the first line longer than one character is examined, because both exits in the loop
      // break. For example, "n10 m99 p12 (end)" is upper-cased to "N10 M99 P12 (END)", the first
      // bracketed comment is removed, and the text after the first "P", "12 ", is passed to
      // StrToL.
      string[] strArray = this.textControl.SyntaxEditor.Text.Split('\n');
      if (strArray.Length != 0)
      {
        for (int index = 0; index < strArray.Length; ++index)
        {
          // Skips empty lines and lone "\r" left over from splitting CRLF text on '\n'.
          if (strArray[index].Length > 1)
          {
            string str = strArray[index].ToUpper().Trim();
            int num2 = str.IndexOf("(");
            int num3 = str.IndexOf(")");
            if (num2 != -1 && num3 != -1 && num2 < num3)
              str = str.Remove(num2, num3 - num2 + 1);
            int num4 = str.IndexOf("M99");
            int num5 = str.IndexOf("P");
            // If that first line lacks M99 or P, the search stops and -1 is returned.
            if (num4 == -1 || num5 == -1)
              break;
            num1 = DllString.StrToL(str.Substring(num5 + 1));
            break;
          }
        }
      }
      return num1;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The WPF TextControl is placed inside elementHost1 so it can sit in the WinForms layout.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (De.Selmerex.NorraRia.Dialog.TxTEditor.DlgSubRoutines));
            this.listBoxControlList = new DevExpress.XtraEditors.ListBoxControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.textControl = new TxtEditor.TextControl();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.textEditDescription = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSubRoutine = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelControlInfoText = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubRoutine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControlList
            // 
            this.listBoxControlList.Location = new System.Drawing.Point(88, 36);
            this.listBoxControlList.Name = "listBoxControlList";
            this.listBoxControlList.Size = new System.Drawing.Size(113, 503);
            this.listBoxControlList.StyleController = this.layoutControl;
            this.listBoxControlList.TabIndex = 0;
            this.listBoxControlList.SelectedIndexChanged += new System.EventHandler(this.listBoxControlList_SelectedIndexChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfoText);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.simpleButtonSave);
            this.layoutControl.Controls.Add(this.elementHost1);
            this.layoutControl.Controls.Add(this.simpleButtonDel);
            this.layoutControl.Controls.Add(this.textEditDescription);
            this.layoutControl.Controls.Add(this.listBoxControlList);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(632, 173, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(605, 577);
            this.layoutControl.TabIndex = 7;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 543);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(581, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 6;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Location = new System.Drawing.Point(12, 62);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(72, 22);
            this.simpleButtonSave.StyleController = this.layoutControl;
            this.simpleButtonSave.TabIndex = 5;
            this.simpleButtonSave.Text = "Save";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // elementHost1
            // 
            this.elementHost1.Location = new System.Drawing.Point(205, 36);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(388, 447);
            this.elementHost1.TabIndex = 4;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = (System.Windows.UIElement) this.textControl;
            // 
            // simpleButtonDel
            // 
            this.simpleButtonDel.Location = new System.Drawing.Point(12, 36);
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Size = new System.Drawing.Size(72, 22);
            this.simpleButtonDel.StyleController = this.layoutControl;
            this.simpleButtonDel.TabIndex = 1;
            this.simpleButtonDel.Text = "Delete";
            this.simpleButtonDel.Click += new System.EventHandler(this.simpleButtonDel_Click);
            // 
            // textEditDescription
            // 
            this.textEditDescription.Location = new System.Drawing.Point(145, 12);
            this.textEditDescription.Name = "textEditDescription";
            this.textEditDescription.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.textEditDescription.Size = new System.Drawing.Size(448, 20);
            this.textEditDescription.StyleController = this.layoutControl;
            this.textEditDescription.TabIndex = 2;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemList,
            this.layoutControlItemSubRoutine,
            this.layoutControlItemDelete,
            this.layoutControlItemSave,
            this.layoutControlItemOK,
            this.emptySpaceItem1,
            this.layoutControlItemDescription,
            this.emptySpaceItem2,
            this.layoutControlItemInfo});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(605, 577);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemList
            // 
            this.layoutControlItemList.Control = this.listBoxControlList;
            this.layoutControlItemList.CustomizationFormText = "[List Of Sub Routines]";
            this.layoutControlItemList.Location = new System.Drawing.Point(76, 24);
            this.layoutControlItemList.Name = "layoutControlItemList";
            this.layoutControlItemList.Size = new System.Drawing.Size(117, 507);
            this.layoutControlItemList.Text = "List of sub routines";
            this.layoutControlItemList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemList.TextVisible = false;
            // 
            // layoutControlItemSubRoutine
            // 
            this.layoutControlItemSubRoutine.Control = this.elementHost1;
            this.layoutControlItemSubRoutine.CustomizationFormText = "[Sub Routine]";
            this.layoutControlItemSubRoutine.Location = new System.Drawing.Point(193, 24);
            this.layoutControlItemSubRoutine.Name = "layoutControlItemSubRoutine";
            this.layoutControlItemSubRoutine.Size = new System.Drawing.Size(392, 451);
            this.layoutControlItemSubRoutine.Text = "Sub routine";
            this.layoutControlItemSubRoutine.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSubRoutine.TextVisible = false;
            // 
            // layoutControlItemDelete
            // 
            this.layoutControlItemDelete.Control = this.simpleButtonDel;
            this.layoutControlItemDelete.CustomizationFormText = "[Delete Button]";
            this.layoutControlItemDelete.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemDelete.Name = "layoutControlItemDelete";
            this.layoutControlItemDelete.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItemDelete.Text = "Delete";
            this.layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete.TextVisible = false;
            // 
            // layoutControlItemSave
            // 
            this.layoutControlItemSave.Control = this.simpleButtonSave;
            this.layoutControlItemSave.CustomizationFormText = "[Save Button]";
            this.layoutControlItemSave.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemSave.Name = "layoutControlItemSave";
            this.layoutControlItemSave.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItemSave.Text = "Save";
            this.layoutControlItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSave.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 531);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(585, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 76);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(76, 455);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDescription
            // 
            this.layoutControlItemDescription.Control = this.textEditDescription;
            this.layoutControlItemDescription.CustomizationFormText = "[Description]";
            this.layoutControlItemDescription.Location = new System.Drawing.Point(76, 0);
            this.layoutControlItemDescription.Name = "layoutControlItemDescription";
            this.layoutControlItemDescription.Size = new System.Drawing.Size(509, 24);
            this.layoutControlItemDescription.Text = "Description";
            this.layoutControlItemDescription.TextSize = new System.Drawing.Size(53, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(76, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labelControlInfoText
            // 
            this.labelControlInfoText.AllowHtmlString = true;
            this.labelControlInfoText.Appearance.Options.UseTextOptions = true;
            this.labelControlInfoText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfoText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInfoText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfoText.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("labelControlInfoText.ImageOptions.SvgImage");
            this.labelControlInfoText.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlInfoText.Location = new System.Drawing.Point(205, 487);
            this.labelControlInfoText.Name = "labelControlInfoText";
            this.labelControlInfoText.Size = new System.Drawing.Size(388, 52);
            this.labelControlInfoText.StyleController = this.layoutControl;
            this.labelControlInfoText.TabIndex = 39;
            this.labelControlInfoText.Text = resources.GetString("labelControlInfoText.Text");
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.AllowHtmlStringInCaption = true;
            this.layoutControlItemInfo.Control = this.labelControlInfoText;
            this.layoutControlItemInfo.CustomizationFormText = "[Info Text]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(193, 475);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(392, 56);
            this.layoutControlItemInfo.Text = "Info text";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // DlgSubRoutines
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(605, 577);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSubRoutines";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Subroutines";
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubRoutine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            this.ResumeLayout(false);

    }
  }
}
