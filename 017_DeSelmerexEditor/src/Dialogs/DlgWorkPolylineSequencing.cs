namespace De.Selmerex.Editor.Dialogs
{

  #region --- using ---

  using System;
  using DevExpress.XtraEditors;

  #endregion

  /// <summary>
  /// Class DlgWorkPolylineSequencing.
  /// </summary>
  /// <seealso cref="DevExpress.XtraEditors.XtraForm" />
  public class DlgWorkPolylineSequencing : XtraForm
  {

    #region --- fields ---

    /// <summary>
    /// Delegate AbortedEventHandler
    /// </summary>
    public delegate void AbortedEventHandler();
    /// <summary>
    /// Delegate StartedEventHandler
    /// </summary>
    public delegate void StartedEventHandler();

    /// <summary>
    /// The components
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The button close
    /// </summary>
    private SimpleButton buttonClose;
    /// <summary>
    /// The button start
    /// </summary>
    private SimpleButton buttonStart;
    /// <summary>
    /// The button abort
    /// </summary>
    private SimpleButton buttonAbort;
    /// <summary>
    /// The panel control icon
    /// </summary>
    private PanelControl panelControlIcon;
    /// <summary>
    /// The note panel3
    /// </summary>
    private DevExpress.Utils.Frames.NotePanel notePanel3;

    #endregion

    #region --- ~ctors ---

    /// <summary>
    /// Initializes a new instance of the <see cref="DlgWorkPolylineSequencing"/> class.
    /// </summary>
    public DlgWorkPolylineSequencing()
    {
      // Designer-only constructor; the title comes from the form's resources.
      InitializeComponent();
    }


    /// <summary>
    /// Initializes a new instance of the <see cref="DlgWorkPolylineSequencing"/> class.
    /// </summary>
    /// <param name="aTitle">A title.</param>
    public DlgWorkPolylineSequencing(string aTitle)
    {
      InitializeComponent();
      // Set after InitializeComponent, because applying the "$this" resources there sets Text and
      // would overwrite an earlier value.
      this.Text = aTitle;
    }

    #endregion

    #region ---* methods *---

    /// <summary>
    /// Sets the default buttons.
    /// </summary>
    public void SetDefaultButtons()
    {
      // Idle state: only Start is enabled. This matches the state a click on Abort leaves behind.
      buttonAbort.Enabled = false;
      buttonStart.Enabled = true;
    }

    #endregion

    /// <summary>
    /// Sets the information box.
    /// </summary>
    /// <value>The information box.</value>
    public string InformationBox { set => notePanel3.Text = value; }

    #region ---* events *---

    /// <summary>
    /// Handles the Click event of the buttonClose control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void buttonClose_Click(object sender, EventArgs e)
    {
      // Closing raises neither the started nor the aborted event.
      this.Close();
    }

    /// <summary>
    /// Occurs when [on aborted event handler].
    /// </summary>
    public event StartedEventHandler OnAbortedEventHandler;
    /// <summary>
    /// Handles the Click event of the buttonAbort control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void buttonAbort_Click(object sender, EventArgs e)
    {
      // Handlers run before the buttons swap, so if one throws, the buttons keep their current
      // state.
      if (OnAbortedEventHandler != null)
        OnAbortedEventHandler();

      buttonAbort.Enabled = false;
      buttonStart.Enabled = true;
    }

    /// <summary>
    /// Occurs when [on started event handler].
    /// </summary>
    public event StartedEventHandler OnStartedEventHandler;
    /// <summary>
    /// Handles the Click event of the buttonStart control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void buttonStart_Click(object sender, EventArgs e)
    {
      // Abort is enabled only after every started handler has returned.
      if (OnStartedEventHandler != null)
        OnStartedEventHandler();

      buttonAbort.Enabled = true;
      buttonStart.Enabled = false;
    }
    #endregion

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent here never creates a container, so components stays null and this
      // branch is skipped.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWorkPolylineSequencing));
      this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
      this.buttonStart = new DevExpress.XtraEditors.SimpleButton();
      this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
      this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonClose
      // 
      resources.ApplyResources(this.buttonClose, "buttonClose");
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // buttonStart
      // 
      resources.ApplyResources(this.buttonStart, "buttonStart");
      this.buttonStart.Name = "buttonStart";
      this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
      // 
      // buttonAbort
      // 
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
      // DlgWorkPolylineSequencing
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControlIcon);
      this.Controls.Add(this.notePanel3);
      this.Controls.Add(this.buttonAbort);
      this.Controls.Add(this.buttonStart);
      this.Controls.Add(this.buttonClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "DlgWorkPolylineSequencing";
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

  }
}
