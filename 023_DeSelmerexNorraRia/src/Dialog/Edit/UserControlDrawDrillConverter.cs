using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using De.Selmerex.Editor.Edit;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.Edit {
  /// <summary>
  ///   Steuerelement zum Umwandeln von Punkten in Bohrpunkte.
  /// </summary>
  public partial class UserControlDrawDrillConverter: ExRadiusUserControl {
    private bool myIsTimerStatusTick;
    private object LockThis = new object();

    /// <summary>
    ///  Instanziiert den Dialog
    /// </summary>
    public UserControlDrawDrillConverter(NorraRiaApp aParent) : base(true) {
      InitializeComponent();
      labelControlName.AllowHtmlString = true;
      labelControlName.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
      labelControlName.Appearance.Options.UseTextOptions = true;
      labelControlName.AutoSizeMode = LabelAutoSizeMode.Vertical;
      labelControlInfo.AllowHtmlString = true;
      labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
      labelControlInfo.Appearance.Options.UseTextOptions = true;
      labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
      Parent = aParent;
      InitLayoutControl(layoutControl, Parent, "drawdrillconverter");
      UpdateDlg();
      InitActiveTools(comboBoxEditTools);
      timer.Start();
      Disposed += UserControlDrawDrillConverter_Disposed;
    }

    private void UserControlDrawDrillConverter_Disposed(object sender, EventArgs e)
    {
      // Stops further ticks, which would otherwise read Parent.Document after the panel is gone.
      timer.Stop();
      DisposeLayoutControl();
    }

    #region events
    /// <summary>
    /// Delegat für das Ereignis OK.
    /// </summary>
    public delegate void ButtonOkEventHandler(object source);

    /// <summary>
    /// Diese Ereignis wird gesendet wenn das Symbol OK angeklickt wird.
    /// </summary>
    public event ButtonOkEventHandler OnButtonOkEventHandler;

    /// <summary>
    /// Der Event wird gesendet
    /// </summary>
    public void SendEvent() {
      OnButtonOkEventHandler?.Invoke(this);
    }

    #endregion



    #region Properties
    /// <summary>
    /// Punkte in der Quelldatei nach dem Konvertieren löschen.
    /// </summary>

    public bool DelInputDrills {
      get {
        return checkBoxDelDrills.Checked;
      }
      set {
        checkBoxDelDrills.Checked = value;
      }
    }
    
    /// <summary>
    /// Werkzeug zu denen die Bohrpositionen zugefügt werden.
    /// </summary>
    public byte Tool {
      get {
        // With no selection, tool 1 is returned.
        if (comboBoxEditTools.SelectedIndex==-1) return 1;
        // Tools is indexed by the combo box position, so the list and the combo items must stay in
        // the same order.
        byte[] xx=Tools[comboBoxEditTools.SelectedIndex];
        var tp = new ToolProperty(xx);
        return tp.T;
      }
    }
    #endregion

    #region Control-Events

    /// <summary>
    /// Aktualisiert die Werkzeugliste, wenn sich die aktiven Werkzeuge geändert haben.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e) {
      lock (LockThis) {
        if (myIsTimerStatusTick) return;
        myIsTimerStatusTick = true;
      }
      // Runs on the UI thread via the Windows Forms timer; the flag skips a tick that arrives
      // while a refresh is still running, for example when the tool list update pumps messages.
      if (IsActiveToolListChanged(Parent.Document.CncEditor.GetVectors().ActiveTools)) {
        InitActiveTools(comboBoxEditTools, Parent.Document.CncEditor.GetVectors().ActiveTools);
      }
      // Reset outside the lock; a tick only reads the flag inside it, so a stale read at worst
      // skips one refresh.
      myIsTimerStatusTick = false;
    }

    /// <summary>
    /// Konvertieren der Punkte in Bohrpunkte.
    /// </summary>
    private void buttonConvert_Click(object sender, EventArgs e) {
      // Einstellungen aus dem Dialog übernehmen
      Parent.Document.Dialog.UpdateFromDialog(this);
      
      // Wenn es keine Werkzeuge gibt, dann Event senden und den Dialog schließen.
      if (comboBoxEditTools.Properties.Items.Count==0) {
        SendEvent();
        return;
      }
      Parent.Document.CncEditor.Cursor = Cursors.WaitCursor;
      // The editor setting, not the checkbox, decides deletion; UpdateFromDialog above must copy
      // the dialog values into the settings before this call.
      var dc = new DrillConverter(Parent.Document.CncEditor);
      Parent.Document.CncEditor.Cursor = Cursors.WaitCursor;
      dc.Start(
        DrillConverter.Drill.Points,
        Parent.Document.Settings.Drawing.DrillConverter.DelInputDrills,
        true, Tool,
        Parent.Document.Settings.Drawing.DrillConverter.CopyTools);
      Parent.Document.CncEditor.Cursor = Cursors.Default;
      SendEvent();
    }

    #endregion

    #region Methoden
    /// <summary>
    /// Anpassen der Kontrollelemente je nach Bearbeitungszustand.
    /// </summary>
    private void UpdateDlg() {
      // The file type is compared as the whole filter string, so a document whose type differs in
      // order or spacing counts as a drawing.
      if (Parent.Document.FileType == "*.nc;*.ncp") {
        buttonConvert.Enabled = false;
        layoutControlItemDeletePoints.Enabled = false;
        // Only this branch disables the tool item; the else branch leaves its enabled state as it
        // was.
        layoutControlItemTool.Enabled = false;
      } else {
        buttonConvert.Enabled = true;
        layoutControlItemDeletePoints.Enabled = true;
      }
    }
    #endregion
  }
}
