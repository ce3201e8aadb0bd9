/*
 * Saves the current machine parameters as an XML file whose name the user types, under a "machine"
 * folder of the document's current directory. The name box starts with the SMC name from the
 * settings. A timer turns the OK button on only while the name is non-empty. On OK, Save asks
 * before overwriting an existing file, creates the folder if needed, writes through SMCFile and
 * closes the dialog. A failure shows the exception message and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.IO;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
  public class DlgSMCSettingsSave : DevExpress.XtraEditors.XtraForm
  {
    private DevExpress.XtraEditors.TextEdit textBoxMaschinenName;
    private DevExpress.XtraEditors.SimpleButton buttonSave;
    private DevExpress.XtraEditors.SimpleButton buttonClose;
    private System.Windows.Forms.Timer timer;
    private System.ComponentModel.IContainer components= null;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    /// <summary>
    /// The constructor creates this, and it is disposed once in OnClosed.
    /// </summary>
    private LayoutControlAdmin myLayoutControlAdmin = null;
    private NorraRiaApp myParent;

    public DlgSMCSettingsSave(NorraRiaApp aParent)
    {
      InitializeComponent();
      myParent = aParent;
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgSMCSettingsSave");
      myLayoutControlAdmin.Init();
      SetMaschineName();
    }

    protected override void OnClosed(EventArgs e)
    {
      if (myLayoutControlAdmin != null)
      {
        myLayoutControlAdmin.Dispose();
        myLayoutControlAdmin = null;
      }
      base.OnClosed(e);
    }
    private void SetMaschineName()
    {
      textBoxMaschinenName.Text = myParent.Document.Settings.SMC.Name;
    }
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose (disposing);
    }

    #region Windows Form Designer generated code


    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.textBoxMaschinenName = new DevExpress.XtraEditors.TextEdit();
      this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
      this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
      this.timer = new System.Windows.Forms.Timer(this.components);
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemFileName = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMaschinenName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      this.SuspendLayout();
      // 
      // textBoxMaschinenName
      // 
      this.textBoxMaschinenName.Location = new System.Drawing.Point(61, 12);
      this.textBoxMaschinenName.Name = "textBoxMaschinenName";
      this.textBoxMaschinenName.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
      this.textBoxMaschinenName.Size = new System.Drawing.Size(412, 20);
      this.textBoxMaschinenName.StyleController = this.layoutControl;
      this.textBoxMaschinenName.TabIndex = 1;
      // 
      // buttonSave
      // 
      this.buttonSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonSave.Location = new System.Drawing.Point(12, 36);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(228, 22);
      this.buttonSave.StyleController = this.layoutControl;
      this.buttonSave.TabIndex = 2;
      this.buttonSave.Text = "OK";
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // buttonClose
      // 
      this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonClose.Location = new System.Drawing.Point(244, 36);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(229, 22);
      this.buttonClose.StyleController = this.layoutControl;
      this.buttonClose.TabIndex = 1;
      this.buttonClose.Text = "Abort";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // timer
      // 
      this.timer.Enabled = true;
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.textBoxMaschinenName);
      this.layoutControl.Controls.Add(this.buttonClose);
      this.layoutControl.Controls.Add(this.buttonSave);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(485, 114);
      this.layoutControl.TabIndex = 3;
      this.layoutControl.Text = "layoutControl1";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFileName,
            this.layoutControlItemAbort,
            this.layoutControlItemOK});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(485, 114);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemFileName
      // 
      this.layoutControlItemFileName.Control = this.textBoxMaschinenName;
      this.layoutControlItemFileName.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemFileName.Name = "layoutControlItemFileName";
      this.layoutControlItemFileName.Size = new System.Drawing.Size(465, 24);
      this.layoutControlItemFileName.Text = "File name";
      this.layoutControlItemFileName.TextSize = new System.Drawing.Size(45, 13);
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.buttonSave;
      this.layoutControlItemOK.CustomizationFormText = "[OK - Button]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(232, 70);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.buttonClose;
      this.layoutControlItemAbort.CustomizationFormText = "[Abort - Button]";
      this.layoutControlItemAbort.Location = new System.Drawing.Point(232, 24);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(233, 70);
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // DlgSMCSettingsSave
      // 
      this.AcceptButton = this.buttonSave;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.CancelButton = this.buttonClose;
      this.ClientSize = new System.Drawing.Size(485, 114);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = "DlgSMCSettingsSave";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Save machine parameters";
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMaschinenName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// The save runs synchronously on the UI thread, so the cursor change and the disabled button
    /// only cover the time of the call.
    /// </summary>
    private void buttonSave_Click(object sender, System.EventArgs e)
    {
      Cursor = Cursors.AppStarting;
      buttonSave.Enabled = false;
      Save(myParent.Document.CurrentDirectory + "\\machine\\" + textBoxMaschinenName.Text + ".xml");
      Cursor = Cursors.Default;
      buttonSave.Enabled = true;
    }

    private void Save(string aFullPath)
    {
      try
      {
        // The path is built from the current directory and the typed name; for example, "C:\work"
        // and "M1" give "C:\work\machine\M1.xml".
        string tFullName = myParent.Document.CurrentDirectory + "\\machine\\" + textBoxMaschinenName.Text + ".xml";
        bool tBoolOverwrite = true;
        if (System.IO.File.Exists(tFullName))
        {
          // The user's answer decides whether the file is overwritten, and the second button is
          // the default choice.
          tBoolOverwrite = myParent.ShowYesNoAndIgnoreDisableMessageBoxes("norraRia_21", 21,
                                                                          tFullName, MessageBoxIcon.Asterisk,
                                                                          MessageBoxDefaultButton.Button2);
        }
        else
        {
          // The folder is only checked when the file does not exist, because an existing file
          // means the folder is already there.
          string tStrSessionPath = Path.GetDirectoryName(tFullName);
          if(!Directory.Exists(tStrSessionPath))
            Directory.CreateDirectory(tStrSessionPath);
        }
        if (tBoolOverwrite)
        {
          SMCFile tSmcFile = new SMCFile(myParent);
          tSmcFile.Save(tFullName);
          // The dialog closes only after a successful write; if the user declines to overwrite, it
          // stays open so another name can be entered.
          Close();
        }
      }
      catch (Exception ex)
      {
        // Any exception from the directory, the prompt or the write ends up here and the dialog
        // stays open.
        myParent.ShowOK("norraRia_84", 84, ex.Message, MessageBoxIcon.Hand);
      }
    }

    private void buttonClose_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    private void timer_Tick(object sender, System.EventArgs e)
    {
      // The timer polls this on every tick, so the OK button follows the text box without needing
      // a change event.
      if(textBoxMaschinenName.Text.Length == 0)
      {
        buttonSave.Enabled = false;
        return;
      }
      buttonSave.Enabled = true;
    }
  }
}
