using System;
using System.Collections.Generic;

using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;


namespace De.Selmerex.NorraRia.Dialog.Info.Center
{
  /// <summary>
  /// Summary description for DlgInfoCentrum.
  /// </summary>
  public class DlgInfoCentrum : ToolbarForm
  {
    NorraRiaApp myParent;
    List<InfoCenter> myInfoCenter = new List<InfoCenter>();

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
    private DevExpress.XtraEditors.PanelControl panelControlInfos;
    private DevExpress.Utils.ImageCollection imageCollection16;
    private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
    private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem barButtonItemUpdateMessages;
    private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItemAllowInfoFromInternet;
    int myInfoCounter=0;
    TimeInterval myTimeIntervall = new TimeInterval ();

    public DlgInfoCentrum(NorraRiaApp aParent)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      myParent = aParent;

      barToggleSwitchItemAllowInfoFromInternet.Checked = myParent.NewsConfig.LoadRemoteNews;
      barButtonItemUpdateMessages.Enabled = myParent.NewsConfig.LoadRemoteNews;
    }


    protected override void OnCreateControl()
    {
      try
      {
        LayoutAdmin aLayout = new LayoutAdmin();
        aLayout.RestoreBarMenuLayout(myParent, this.toolbarFormManager, "DlgInfoCentre-Menu");
      }
      catch (Exception aException) { System.Windows.Forms.MessageBox.Show(this, aException.Message); }
      this.barToggleSwitchItemAllowInfoFromInternet.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItemAllowInfoFromInternet_CheckedChanged);
      base.OnCreateControl();
    }

    protected override void OnClosed(EventArgs e)
    {
      this.barToggleSwitchItemAllowInfoFromInternet.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItemAllowInfoFromInternet_CheckedChanged);
      base.OnClosed(e);
    }


    public void AddInfo(InfoCenter aInfoCenter)
    {
      if (myParent.Document.Settings.InfoCenter.IsGuidsOfDoNotShowMessage(((I_InfoCenter)aInfoCenter.Control).Guid)) return;
      if (aInfoCenter.OnceOnlyAvailable && IsExist(aInfoCenter) != -1) return;

      aInfoCenter.Control.Dock = System.Windows.Forms.DockStyle.Top;
      aInfoCenter.Control.Show();
      myInfoCenter.Add(aInfoCenter);
      xtraScrollableControl.Controls.Add(aInfoCenter.Control);
      if (((I_InfoCenter)aInfoCenter.Control).Message.Length > 0) myParent.Logger.Info("InfoCenter: " + ((I_InfoCenter)aInfoCenter.Control).Message);
    }

    public void DoNotShowMessageAgain()
    {
      for (int i = 0; i < myInfoCenter.Count; i++)
      {
        if (((I_InfoCenter)myInfoCenter[i].Control).DoNotShowMessageAgain)
        {
          myParent.Document.Settings.InfoCenter.GuidsOfDoNotShowMessages.Add(((I_InfoCenter)myInfoCenter[i].Control).Guid);
          xtraScrollableControl.Controls.Remove(myInfoCenter[i].Control); myInfoCenter.RemoveAt(i); i = -1;
        }
      }
    }
    public bool RemoveInfo()
    {
      bool aReturnValue = false;
      for (int i = 0; i < myInfoCenter.Count; i++)
      {
        if (((I_InfoCenter)myInfoCenter[i].Control).Delete())
        {
          xtraScrollableControl.Controls.Remove(myInfoCenter[i].Control); myInfoCenter.RemoveAt(i);
          aReturnValue = true;
          i--;
        }
      }
      return aReturnValue;
    }
    public void Remove (DevExpress.XtraEditors.XtraUserControl aControl)
    {
      xtraScrollableControl.Controls.Remove(aControl);
      for (int i = 0; i < myInfoCenter.Count; i++)
      {
        if (((I_InfoCenter)myInfoCenter[i].Control).Guid == ((I_InfoCenter)aControl).Guid)
        {
          myInfoCenter.RemoveAt(i);
          break;
        }
      }
    }
    public void Remove (string aGuid)
    {
      if (aGuid.Length == 0) return;
      for (int i = 0; i < myInfoCenter.Count; i++)
      {
        if (((I_InfoCenter)myInfoCenter[i].Control).Guid.IndexOf(aGuid) != -1)
        {
          xtraScrollableControl.Controls.Remove(myInfoCenter[i].Control); myInfoCenter.RemoveAt(i);
          break;
        }
      }
    }
    public int IsExist(InfoCenter aInfoCenter)
    {
      for (int i = 0; i < myInfoCenter.Count; i++)
      {
        if (((I_InfoCenter)myInfoCenter[i].Control).Guid == ((I_InfoCenter)aInfoCenter.Control).Guid) return i;
      }
      return -1;
    }
    public int IsExist(string aGuid)
    {
      for (int i = 0; i < myInfoCenter.Count; i++)
      { 
        if (((I_InfoCenter)myInfoCenter[i].Control).Guid == aGuid) return i;
      }
      return -1;
    }
    public InfoCenter GetLastInfoCenter()
    {
      if (myInfoCenter.Count > 0)
      {
        return myInfoCenter[myInfoCenter.Count - 1];
      }
      return null;
    }
    public InfoCenter GetInfoCenter(int aIndex)
    {
      if (myInfoCenter.Count > aIndex && aIndex >= 0)
      {
        return myInfoCenter[aIndex];
      }
      return null;
    }
    /// <summary>
    /// Liefert immer nur ein Ergebnis zurück und auch nur innerhalb eines angegebenen Zeit-Intervalls,
    /// damit sich ein Info nicht sofort, direkt wiederholen kann.
    /// </summary>
    public InfoCenter GetNextInfoCenter(int aIntervall)
    {
      if (myTimeIntervall.IsNextInterval(aIntervall))
      {
        myInfoCounter++;
        if (myInfoCenter.Count <= myInfoCounter)
        {
          myInfoCounter = 0;
        }
      }
      if (myInfoCenter.Count > myInfoCounter)
      {
        return myInfoCenter[myInfoCounter];
      }
      return null;
    }
    public DevExpress.Utils.ImageCollection ImageCollection16
    {
      get { return imageCollection16; }
    }

    private void barButtonItemUpdateMessages_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myParent.UpdateNews();
    }

    private void barToggleSwitchItemAllowInfoFromInternet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      myParent.NewsConfig.LoadRemoteNews = barToggleSwitchItemAllowInfoFromInternet.Checked;
      barButtonItemUpdateMessages.Enabled = myParent.NewsConfig.LoadRemoteNews;
      myParent.NewsConfig.Save(myParent.Document.CurrentDirectory + "\\news\\config.xml");
    }

    private void barToggleSwitchItemAllowInfoFromInternet_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (barToggleSwitchItemAllowInfoFromInternet.Checked && 
        barToggleSwitchItemAllowInfoFromInternet.SuperTip != null && 
        barToggleSwitchItemAllowInfoFromInternet.SuperTip.Items.Count > 0)
      { 
        string aHeader = ((DevExpress.Utils.ToolTipItem)barToggleSwitchItemAllowInfoFromInternet.SuperTip.Items[0]).Text;
        string aContent = "";
        for (int i = 1; i < barToggleSwitchItemAllowInfoFromInternet.SuperTip.Items.Count; i++)
        {
          aContent += ((DevExpress.Utils.ToolTipItem)barToggleSwitchItemAllowInfoFromInternet.SuperTip.Items[i]).Text + "\n";
        }
        DevExpress.XtraEditors.XtraMessageBox.Show(this, aContent, aHeader, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
      
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgInfoCentrum));
      this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
      this.panelControlInfos = new DevExpress.XtraEditors.PanelControl();
      this.imageCollection16 = new DevExpress.Utils.ImageCollection(this.components);
      this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
      this.toolbarFormManager = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.barButtonItemUpdateMessages = new DevExpress.XtraBars.BarButtonItem();
      this.barToggleSwitchItemAllowInfoFromInternet = new DevExpress.XtraBars.BarToggleSwitchItem();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlInfos)).BeginInit();
      this.panelControlInfos.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager)).BeginInit();
      this.SuspendLayout();
      // 
      // xtraScrollableControl
      // 
      this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraScrollableControl.Location = new System.Drawing.Point(2, 2);
      this.xtraScrollableControl.Name = "xtraScrollableControl";
      this.xtraScrollableControl.Size = new System.Drawing.Size(686, 724);
      this.xtraScrollableControl.TabIndex = 0;
      // 
      // panelControlInfos
      // 
      this.panelControlInfos.Controls.Add(this.xtraScrollableControl);
      this.panelControlInfos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControlInfos.Location = new System.Drawing.Point(0, 27);
      this.panelControlInfos.Name = "panelControlInfos";
      this.panelControlInfos.Size = new System.Drawing.Size(690, 728);
      this.panelControlInfos.TabIndex = 1;
      // 
      // imageCollection16
      // 
      this.imageCollection16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
      this.imageCollection16.Images.SetKeyName(0, "info16.png");
      this.imageCollection16.Images.SetKeyName(1, "warning16.png");
      this.imageCollection16.Images.SetKeyName(2, "error16.png");
      this.imageCollection16.Images.SetKeyName(3, "tipp16.png");
      this.imageCollection16.Images.SetKeyName(4, "todo16.png");
      // 
      // toolbarFormControl1
      // 
      this.toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
      this.toolbarFormControl1.Manager = this.toolbarFormManager;
      this.toolbarFormControl1.Name = "toolbarFormControl1";
      this.toolbarFormControl1.Size = new System.Drawing.Size(690, 27);
      this.toolbarFormControl1.TabIndex = 2;
      this.toolbarFormControl1.TabStop = false;
      this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemUpdateMessages, true);
      this.toolbarFormControl1.TitleItemLinks.Add(this.barToggleSwitchItemAllowInfoFromInternet, true);
      this.toolbarFormControl1.ToolbarForm = this;
      // 
      // toolbarFormManager
      // 
      this.toolbarFormManager.DockControls.Add(this.barDockControlTop);
      this.toolbarFormManager.DockControls.Add(this.barDockControlBottom);
      this.toolbarFormManager.DockControls.Add(this.barDockControlLeft);
      this.toolbarFormManager.DockControls.Add(this.barDockControlRight);
      this.toolbarFormManager.Form = this;
      this.toolbarFormManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemUpdateMessages,
            this.barToggleSwitchItemAllowInfoFromInternet});
      this.toolbarFormManager.MaxItemId = 3;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 27);
      this.barDockControlTop.Manager = this.toolbarFormManager;
      this.barDockControlTop.Size = new System.Drawing.Size(690, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 755);
      this.barDockControlBottom.Manager = this.toolbarFormManager;
      this.barDockControlBottom.Size = new System.Drawing.Size(690, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
      this.barDockControlLeft.Manager = this.toolbarFormManager;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 728);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(690, 27);
      this.barDockControlRight.Manager = this.toolbarFormManager;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 728);
      // 
      // barButtonItemUpdateMessages
      // 
      this.barButtonItemUpdateMessages.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.barButtonItemUpdateMessages.Caption = "refresh";
      this.barButtonItemUpdateMessages.Id = 0;
      this.barButtonItemUpdateMessages.Name = "barButtonItemUpdateMessages";
      this.barButtonItemUpdateMessages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpdateMessages_ItemClick);
      // 
      // barToggleSwitchItemAllowInfoFromInternet
      // 
      this.barToggleSwitchItemAllowInfoFromInternet.Caption = "Notify for software updates and news.";
      this.barToggleSwitchItemAllowInfoFromInternet.Id = 2;
      this.barToggleSwitchItemAllowInfoFromInternet.Name = "barToggleSwitchItemAllowInfoFromInternet";
      this.barToggleSwitchItemAllowInfoFromInternet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItemAllowInfoFromInternet_ItemClick);
      // 
      // DlgInfoCentrum
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(690, 755);
      this.Controls.Add(this.panelControlInfos);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Controls.Add(this.toolbarFormControl1);
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgInfoCentrum";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Info-Center";
      this.ToolbarFormControl = this.toolbarFormControl1;
      ((System.ComponentModel.ISupportInitialize)(this.panelControlInfos)).EndInit();
      this.panelControlInfos.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

  }
  #region class InfoCenter

  public class InfoCenter
  {
    InfoType myInfoType = InfoType.Info;
    string myText = "";
    DevExpress.XtraEditors.XtraUserControl myControl;

    bool myIgnored;
    bool myOnceOnlyAvailable;

    #region instance members
    public DevExpress.XtraEditors.XtraUserControl Control
    {
      get { return myControl; }
      set { myControl = value; }
    }
    public bool Ignored
    {
      get { return myIgnored; }
      set { myIgnored = value; }
    }
    /// <summary>
    /// Bestimmt die Art vom Info.
    /// </summary>
    public InfoType Type
    {
      get { return myInfoType; }
      set { myInfoType = value; }
    }
    public bool OnceOnlyAvailable
    {
      get { return myOnceOnlyAvailable; }
      set { myOnceOnlyAvailable = value; }
    }
    public string Text
    {
      get { return myText; }
      set { myText = value; }
    }
    #endregion //instance members
  }
  #endregion class InfoCenter
}
