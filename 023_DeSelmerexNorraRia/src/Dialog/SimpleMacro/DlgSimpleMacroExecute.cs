/*
 * Runs a list of simple commands through a SimpleMacroExe and shows its progress until the run
 * ends. SetCommandList must be called before the form's control is created, because
 * OnCreateControl starts the runner with the stored list and then starts a timer. Each tick shows
 * or hides an optional button the runner asks for and copies the runner's message into the
 * progress panel. Once the runner leaves Run, the tick stores its status and closes the form.
 * Abort stops the timer and the runner directly. Either way, OnClosed raises the status event.
 */
namespace De.Selmerex.NorraRia.Dialog.SimpleMacro {

  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows.Forms;
  using De.Selmerex.NorraRia.SimpleMacro;
  using De.Selmerex.Layout;
  using De.Selmerex.SMC5D.Basics;

  public class DlgSimpleMacroExecute : DevExpress.XtraEditors.XtraForm {

    /// <summary>
    /// Handlers receive the dialog as the sender and the status it held at closing.
    /// </summary>
    public delegate void DlgSimpleMacroExecuteDelegate(object aObject, SMCStatus aStatus);

    public event DlgSimpleMacroExecuteDelegate DlgSimpleMacroExecuteStatus;

    private NorraRiaApp myParent;

    private List<SimpleCommand> myList;

    private SimpleMacroExe mySimpleMacroExe;

    private LayoutControlAdmin myLayoutControlAdmin;

    #region Constructor

    public DlgSimpleMacroExecute(NorraRiaApp aParent) {
      myParent = aParent;
      InitializeComponent();

      // Stays Run until the timer or Abort copies the runner's final status.
      Status = SMCStatus.Run;

      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, nameof(DlgSimpleMacroExecute));
      myLayoutControlAdmin.Init();
    }

    protected override void OnCreateControl() {
      // A new runner is created here and handed whatever list is stored at this moment.
      mySimpleMacroExe = new SimpleMacroExe();
      mySimpleMacroExe.Start(myParent, myList);
      timer.Start();
      base.OnCreateControl();
    }

    /// <summary>
    /// The status event is raised after closing. Subscribers receive whatever Status holds at that
    /// point, including Run if the dialog was closed by other means.
    /// </summary>
    protected override void OnClosed(EventArgs e) {
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;
      SendStatus();
      base.OnClosed(e);
    }

    private void SendStatus() {
      if (DlgSimpleMacroExecuteStatus != null) {
        DlgSimpleMacroExecuteStatus(this, Status);
      }
    }

    public void SetCommandList(List<SimpleCommand> aList, string aName) {
      myList = aList;
      Text = aName;
    }

    public SMCStatus Status { get; protected set; }

    #endregion

    #region Progress Handling

    private void timer_Tick(object sender, EventArgs e) {
      // Skips a tick that was already queued when the timer was stopped.
      if (!timer.Enabled) { 
        return ; 
      }
      if (mySimpleMacroExe.UseButton()) {
        // The button is shown only while its layout item is still Always visible. Once the else
        // branch has hidden the item, nothing here makes it visible again.
        if (layoutControlItemButton.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) {
          simpleButtonPause.Text = mySimpleMacroExe.GetButtonText();
          simpleButtonPause.Visible = true;
        }
      } else {
        if (layoutControlItemButton.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) {
          layoutControlItemButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
          simpleButtonPause.Text = "";
        }
      }

      // Any status other than Run ends the dialog. The timer is stopped before Close so that no
      // further tick polls the finished runner.
      if (mySimpleMacroExe.SMCStatus != SMCStatus.Run) {
        timer.Stop();
        Status = mySimpleMacroExe.SMCStatus;
        Close();
      }
      // This line still runs on the tick that closes the form, so the runner's final message is
      // written to the panel.
      progressPanel.Caption = mySimpleMacroExe.GetMessage();
    }

    private void simpleButtonPause_Click(object sender, EventArgs e) {
      // A click counts only while the runner still reports that it uses the button.
      if (mySimpleMacroExe.UseButton()) {
        mySimpleMacroExe.ButtonPressed();
      }
    }

    private void simpleButtonAbort_Click(object sender, EventArgs e) {
      // The timer is stopped first, so no later tick polls the runner after it was aborted.
      timer.Stop();
      mySimpleMacroExe.Abort();
      Status = mySimpleMacroExe.SMCStatus;
      Close();
    }

    #endregion 
    #region Windows-Formular

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
      this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
      this.timer = new System.Windows.Forms.Timer(this.components);
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemButton = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgress)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButton)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      this.SuspendLayout();
      // 
      // simpleButtonAbort
      // 
      this.simpleButtonAbort.Location = new System.Drawing.Point(377, 97);
      this.simpleButtonAbort.Name = "simpleButtonAbort";
      this.simpleButtonAbort.Size = new System.Drawing.Size(362, 22);
      this.simpleButtonAbort.StyleController = this.layoutControl;
      this.simpleButtonAbort.TabIndex = 0;
      this.simpleButtonAbort.Text = "Abort";
      this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
      // 
      // simpleButtonPause
      // 
      this.simpleButtonPause.Location = new System.Drawing.Point(12, 97);
      this.simpleButtonPause.Name = "simpleButtonPause";
      this.simpleButtonPause.Size = new System.Drawing.Size(361, 22);
      this.simpleButtonPause.StyleController = this.layoutControl;
      this.simpleButtonPause.TabIndex = 1;
      this.simpleButtonPause.Text = "?";
      this.simpleButtonPause.Visible = false;
      this.simpleButtonPause.Click += new System.EventHandler(this.simpleButtonPause_Click);
      // 
      // progressPanel
      // 
      this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.progressPanel.Appearance.Options.UseBackColor = true;
      this.progressPanel.Location = new System.Drawing.Point(12, 12);
      this.progressPanel.Name = "progressPanel";
      this.progressPanel.ShowDescription = false;
      this.progressPanel.Size = new System.Drawing.Size(727, 81);
      this.progressPanel.StyleController = this.layoutControl;
      this.progressPanel.TabIndex = 2;
      // 
      // timer
      // 
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.simpleButtonAbort);
      this.layoutControl.Controls.Add(this.simpleButtonPause);
      this.layoutControl.Controls.Add(this.progressPanel);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(751, 131);
      this.layoutControl.TabIndex = 3;
      this.layoutControl.Text = "layoutControl1";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProgress,
            this.layoutControlItemButton,
            this.layoutControlItemAbort});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(751, 131);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemProgress
      // 
      this.layoutControlItemProgress.Control = this.progressPanel;
      this.layoutControlItemProgress.CustomizationFormText = "[Progress Control]";
      this.layoutControlItemProgress.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemProgress.MinSize = new System.Drawing.Size(54, 20);
      this.layoutControlItemProgress.Name = "layoutControlItemProgress";
      this.layoutControlItemProgress.Size = new System.Drawing.Size(731, 85);
      this.layoutControlItemProgress.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemProgress.Text = "Progress";
      this.layoutControlItemProgress.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemProgress.TextVisible = false;
      // 
      // layoutControlItemButton
      // 
      this.layoutControlItemButton.Control = this.simpleButtonPause;
      this.layoutControlItemButton.CustomizationFormText = "[Free Button]";
      this.layoutControlItemButton.Location = new System.Drawing.Point(0, 85);
      this.layoutControlItemButton.Name = "layoutControlItemButton";
      this.layoutControlItemButton.Size = new System.Drawing.Size(365, 26);
      this.layoutControlItemButton.Text = "?";
      this.layoutControlItemButton.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemButton.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.simpleButtonAbort;
      this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
      this.layoutControlItemAbort.Location = new System.Drawing.Point(365, 85);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(366, 26);
      this.layoutControlItemAbort.Text = "Abort";
      this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // DlgSimpleMacroExecute
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(751, 131);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = "DlgSimpleMacroExecute";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "?";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgress)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButton)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      this.ResumeLayout(false);

    }

    private IContainer components;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
    private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
    private Timer timer;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgress;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButton;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;

    #endregion
  }
}
