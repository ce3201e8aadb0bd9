namespace De.Selmerex.Editor.Dialogs
{

  #region --- using ---

  using System;
  using DevExpress.XtraEditors;

  #endregion

  /// <summary>
  /// Class DlgSetInOut.
  /// </summary>
  public class DlgSetInOut : XtraForm
  {

    #region  --- fields ---
    /// <summary>
    /// Delegate StartLineEventHandler
    /// </summary>
    public delegate void StartLineEventHandler();
    /// <summary>
    /// Delegate EndLineEventHandler
    /// </summary>
    public delegate void EndLineEventHandler();
    /// <summary>
    /// Delegate AbortEventHandler
    /// </summary>
    public delegate void AbortEventHandler();

    private System.ComponentModel.IContainer components = null;
    private SimpleButton buttonClose;
    private SimpleButton buttonStartLine;
    private SimpleButton buttonEndLine;
    private GroupControl groupBoxType;
    private System.Windows.Forms.ImageList imageList;
    private SimpleButton buttonAbort;
    private DevExpress.XtraEditors.CheckEdit checkBoxStartEndOnly;
    private PanelControl panelControlIcon;
    private DevExpress.Utils.Frames.NotePanel notePanel3;
    private RadioGroup radioGroupType;
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="DlgSetInOut"/> class.
    /// </summary>
    public DlgSetInOut()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Occurs when [on start line event handler].
    /// </summary>
    public event StartLineEventHandler OnStartLineEventHandler;
    /// <summary>
    /// Handles the Click event of the buttonStartLine control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void buttonStartLine_Click(object sender, EventArgs e)
    {
      // Handlers run first. The active mode's button then shows image 0 and the other button image
      // 1.
      if (OnStartLineEventHandler != null)
        OnStartLineEventHandler();
      buttonStartLine.ImageIndex = 0;
      buttonEndLine.ImageIndex = 1;
      // The start/end-only option is offered only in start-line mode.
      checkBoxStartEndOnly.Visible = true;
    }

    /// <summary>
    /// Occurs when [on abort event handler].
    /// </summary>
    public event AbortEventHandler OnAbortEventHandler;
    /// <summary>
    /// Handles the Click event of the buttonAbort control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void buttonAbort_Click(object sender, EventArgs e)
    {
      // Only raises the event and leaves the button images as they are. buttonAbort carries
      // DialogResult.OK, so in a modal dialog the click also closes the form with OK.
      if (OnAbortEventHandler != null)
        OnAbortEventHandler();
    }

    /// <summary>
    /// Occurs when [on end line event handler].
    /// </summary>
    public event EndLineEventHandler OnEndLineEventHandler;
    /// <summary>
    /// Handles the Click event of the buttonEndLine control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void buttonEndLine_Click(object sender, EventArgs e)
    {
      if (OnEndLineEventHandler != null)
        OnEndLineEventHandler();
      buttonEndLine.ImageIndex = 0;
      buttonStartLine.ImageIndex = 1;
      // The box is only hidden and its Checked value is kept, so StartEndOnly can still read true
      // in end-line mode.
      checkBoxStartEndOnly.Visible = false;
    }

    /// <summary>
    /// Gets a value indicating whether [as line].
    /// </summary>
    /// <value><c>true</c> if [as line]; otherwise, <c>false</c>.</value>
    public bool AsLine
    { 
      get 
      {
        // Item 1 of radioGroupType means a straight line. With no selection (-1), both AsLine and
        // AsCurve are false.
        if (radioGroupType.SelectedIndex == 1)
          return true;
        return false;
      } 
    }

    /// <summary>
    /// Gets a value indicating whether [as curve].
    /// </summary>
    /// <value><c>true</c> if [as curve]; otherwise, <c>false</c>.</value>
    public bool AsCurve
    { 
      get 
      {
        // Item 0 means a curve. This is the counterpart of AsLine.
        if (radioGroupType.SelectedIndex == 0)
          return true;
        return false;
      } 
    }

    /// <summary>
    /// Gets a value indicating whether [start end only].
    /// </summary>
    /// <value><c>true</c> if [start end only]; otherwise, <c>false</c>.</value>
    public bool StartEndOnly
    {
      // Reads the box even while it is hidden.
      get => checkBoxStartEndOnly.Checked;
    }

    /// <summary>
    /// Handles the Click event of the buttonClose control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void buttonClose_Click(object sender, EventArgs e)
    {
      // Raises no event; closing does not abort a pending start or end line.
      Close();
    }
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      // The container owns imageList, so disposing it also releases the button images.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSetInOut));
      this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
      this.buttonStartLine = new DevExpress.XtraEditors.SimpleButton();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.buttonEndLine = new DevExpress.XtraEditors.SimpleButton();
      this.groupBoxType = new DevExpress.XtraEditors.GroupControl();
      this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
      this.checkBoxStartEndOnly = new DevExpress.XtraEditors.CheckEdit();
      this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
      this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxType)).BeginInit();
      this.groupBoxType.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxStartEndOnly.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonClose
      // 
      this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.buttonClose, "buttonClose");
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // buttonStartLine
      // 
      this.buttonStartLine.ImageOptions.ImageIndex = ((int)(resources.GetObject("buttonStartLine.ImageOptions.ImageIndex")));
      this.buttonStartLine.ImageOptions.ImageList = this.imageList;
      resources.ApplyResources(this.buttonStartLine, "buttonStartLine");
      this.buttonStartLine.Name = "buttonStartLine";
      this.buttonStartLine.Click += new System.EventHandler(this.buttonStartLine_Click);
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "Green Checkmark 24 h i8.ico");
      this.imageList.Images.SetKeyName(1, "Stop Document 24 h i8.ico");
      this.imageList.Images.SetKeyName(2, "unknownstatus.ico");
      // 
      // buttonEndLine
      // 
      this.buttonEndLine.ImageOptions.ImageIndex = ((int)(resources.GetObject("buttonEndLine.ImageOptions.ImageIndex")));
      this.buttonEndLine.ImageOptions.ImageList = this.imageList;
      resources.ApplyResources(this.buttonEndLine, "buttonEndLine");
      this.buttonEndLine.Name = "buttonEndLine";
      this.buttonEndLine.Click += new System.EventHandler(this.buttonEndLine_Click);
      // 
      // groupBoxType
      // 
      this.groupBoxType.Controls.Add(this.radioGroupType);
      this.groupBoxType.Controls.Add(this.checkBoxStartEndOnly);
      resources.ApplyResources(this.groupBoxType, "groupBoxType");
      this.groupBoxType.Name = "groupBoxType";
      this.groupBoxType.ShowCaption = false;
      // 
      // radioGroupType
      // 
      resources.ApplyResources(this.radioGroupType, "radioGroupType");
      this.radioGroupType.Name = "radioGroupType";
      this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items"), resources.GetString("radioGroupType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items2"), resources.GetString("radioGroupType.Properties.Items3"))});
      // 
      // checkBoxStartEndOnly
      // 
      resources.ApplyResources(this.checkBoxStartEndOnly, "checkBoxStartEndOnly");
      this.checkBoxStartEndOnly.Name = "checkBoxStartEndOnly";
      this.checkBoxStartEndOnly.Properties.Caption = resources.GetString("checkBoxStartEndOnly.Properties.Caption");
      // 
      // buttonAbort
      // 
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.buttonAbort, "buttonAbort");
      this.buttonAbort.Name = "buttonAbort";
      this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
      // 
      // panelControlIcon
      // 
      this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
      resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
      this.panelControlIcon.Name = "panelControlIcon";
      // 
      // notePanel3
      // 
      this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.notePanel3.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.notePanel3, "notePanel3");
      this.notePanel3.Name = "notePanel3";
      this.notePanel3.TabStop = false;
      // 
      // DlgSetInOut
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControlIcon);
      this.Controls.Add(this.notePanel3);
      this.Controls.Add(this.buttonAbort);
      this.Controls.Add(this.groupBoxType);
      this.Controls.Add(this.buttonEndLine);
      this.Controls.Add(this.buttonStartLine);
      this.Controls.Add(this.buttonClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "DlgSetInOut";
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxType)).EndInit();
      this.groupBoxType.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxStartEndOnly.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
      this.ResumeLayout(false);

    }

  }
}
