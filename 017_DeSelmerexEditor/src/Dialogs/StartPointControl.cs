namespace De.Selmerex.Editor.Dialogs
{

  #region --- using ---

  using De.Selmerex.Utility.CNC;
  using System;
  using System.Collections.Generic;
  using DevExpress.XtraEditors;

  #endregion

  /// <summary>
  /// Class StartPointControl.
  /// </summary>
  /// <seealso cref="DevExpress.XtraEditors.XtraForm" />
  public class StartPointControl : XtraForm
  {

    #region --- fields --- 

    /// <summary>
    /// My CNC editor
    /// </summary>
    private CncEditor myCncEditor;

    /// <summary>
    /// The components
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The color edit start points
    /// </summary>
    private ColorEdit colorEditStartPoints;
    /// <summary>
    /// The label7
    /// </summary>
    private LabelControl label7;
    /// <summary>
    /// The note panel3
    /// </summary>
    private DevExpress.Utils.Frames.NotePanel notePanel3;
    /// <summary>
    /// The check edit view
    /// </summary>
    private CheckEdit checkEditView;
    /// <summary>
    /// The button close
    /// </summary>
    private SimpleButton buttonClose;
    #endregion

    #region --- ~ctors --- 

    /// <summary>
    /// Initializes a new instance of the <see cref="StartPointControl"/> class.
    /// </summary>
    /// <param name="aCncEditor">A CNC editor.</param>
    public StartPointControl(CncEditor aCncEditor)
    {
      InitializeComponent();
      // aCncEditor must not be null: OnCreateControl and every handler dereference it.
      myCncEditor = aCncEditor;
    }

    #endregion

    #region --- methods ---

    /// <summary>
    /// Raises the <see cref="E:CreateControl" /> event.
    /// </summary>
    protected override void OnCreateControl()
    {
      // Opening the dialog forces start points to be visible. The view is redrawn only when the
      // setting actually changes.
      if (!myCncEditor.Settings.View.ShowStartPoints)
      {
        myCncEditor.Settings.View.ShowStartPoints = true;
        myCncEditor.View.Redraw();
      }
      // Runs after the setting is already true. If the box changes, checkEditView_CheckedChanged
      // writes the same true value back and redraws once more.
      ShowStartPoints = true;
      // Setting Color raises EditValueChanged, which stores the value back and redraws. FromArgb
      // and ToArgb round-trip, so the stored colour is unchanged.
      StartPointsColor = myCncEditor.Settings.View.StartPointsColor;
      base.OnCreateControl();
    }

    /// <summary>
    /// Sets the start points color.
    /// </summary>
    /// <value>The start points color.</value>
    private int StartPointsColor { set => colorEditStartPoints.Color = System.Drawing.Color.FromArgb(value); }

    /// <summary>
    /// Sets a value indicating whether [show start points].
    /// </summary>
    /// <value><c>true</c> if [show start points]; otherwise, <c>false</c>.</value>
    private bool ShowStartPoints { set => checkEditView.Checked = value; }

    #endregion

    #region --- events ---

    /// <summary>
    /// Handles the EditValueChanged event of the colorEditStartPoints control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void colorEditStartPoints_EditValueChanged(object sender, EventArgs e)
    {
      // Stored as a 32-bit ARGB int, for example opaque red 0xFFFF0000 is -65536. StartPointsColor
      // reads it back with FromArgb.
      myCncEditor.Settings.View.StartPointsColor = colorEditStartPoints.Color.ToArgb();
      myCncEditor.View.Redraw();
    }

    /// <summary>
    /// Handles the CheckedChanged event of the checkEditView control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void checkEditView_CheckedChanged(object sender, EventArgs e)
    {
      // Unchecking hides the start points in the view while the dialog is open.
      myCncEditor.Settings.View.ShowStartPoints = checkEditView.Checked;
      myCncEditor.View.Redraw();
    }

    /// <summary>
    /// Handles the Click event of the buttonClose control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void buttonClose_Click(object sender, EventArgs e)
    {
      // Restores visibility so hiding lasts only while the dialog is open. Only this button does
      // that; closing the window another way keeps the current setting.
      if (!myCncEditor.Settings.View.ShowStartPoints)
      {
        myCncEditor.Settings.View.ShowStartPoints = true;
        myCncEditor.View.Redraw();
      }
      Close();
    }
    #endregion

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      // No container is created in InitializeComponent, so components stays null here.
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartPointControl));
      this.checkEditView = new DevExpress.XtraEditors.CheckEdit();
      this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
      this.colorEditStartPoints = new DevExpress.XtraEditors.ColorEdit();
      this.label7 = new DevExpress.XtraEditors.LabelControl();
      this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditView.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditStartPoints.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // checkEditView
      // 
      resources.ApplyResources(this.checkEditView, "checkEditView");
      this.checkEditView.Name = "checkEditView";
      this.checkEditView.Properties.Caption = resources.GetString("checkEditView.Properties.Caption");
      this.checkEditView.CheckedChanged += new System.EventHandler(this.checkEditView_CheckedChanged);
      // 
      // notePanel3
      // 
      this.notePanel3.ArrowImage = ((System.Drawing.Image)(resources.GetObject("notePanel3.ArrowImage")));
      this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.notePanel3.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.notePanel3, "notePanel3");
      this.notePanel3.Name = "notePanel3";
      this.notePanel3.TabStop = false;
      // 
      // colorEditStartPoints
      // 
      resources.ApplyResources(this.colorEditStartPoints, "colorEditStartPoints");
      this.colorEditStartPoints.Name = "colorEditStartPoints";
      this.colorEditStartPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditStartPoints.Properties.Buttons"))))});
      this.colorEditStartPoints.EditValueChanged += new System.EventHandler(this.colorEditStartPoints_EditValueChanged);
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // buttonClose
      // 
      resources.ApplyResources(this.buttonClose, "buttonClose");
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // StartPointControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.buttonClose);
      this.Controls.Add(this.checkEditView);
      this.Controls.Add(this.notePanel3);
      this.Controls.Add(this.colorEditStartPoints);
      this.Controls.Add(this.label7);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "StartPointControl";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.checkEditView.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditStartPoints.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

  }
}
