/*
 * A dialog in which the user picks one tool number before a run starts. The caller fills the list
 * with SetToolNumbers before showing the dialog, and reads ToolNumber afterwards. Start closes the
 * dialog with DialogResult.OK and Abort closes it with DialogResult.Abort, through the button
 * settings in InitializeComponent.
 */
namespace De.Selmerex.Editor.Dialogs
{

  #region --- using ---

  using DevExpress.XtraEditors;
  using De.Selmerex.Utility.CNC;
  using System.Collections.Generic;
  using System;

  #endregion

  /// <summary>
  /// Class DlgWorkSequencing.
  /// Implements the <see cref="DevExpress.XtraEditors.XtraForm" />
  /// </summary>
  /// <seealso cref="DevExpress.XtraEditors.XtraForm" />
  public class DlgWorkSequencing : XtraForm
  {

    private System.ComponentModel.IContainer components = null;
    private GroupControl groupBoxGroup;
    private SimpleButton buttonAbort;
    private LabelControl label1;
    private SimpleButton buttonStart;
    private PanelControl panelControlIcon;
    private DevExpress.Utils.Frames.NotePanel notePanel3;
    private ComboBoxEdit comboBoxEditToolNumber;

    /// <summary>
    /// Initializes a new instance of the <see cref="DlgWorkSequencing"/> class.
    /// </summary>
    public DlgWorkSequencing()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Raises the <see cref="E:CreateControl" /> event.
    /// </summary>
    protected override void OnCreateControl()
    {
      base.OnCreateControl();
      // This check runs when the control is created, so the list must already be filled by then.
      // With zero or one entries there is nothing to choose, so the combo box is disabled.
      if (comboBoxEditToolNumber.Properties.Items.Count < 2)
        comboBoxEditToolNumber.Enabled = false;
    }
    /// <summary>
    /// Gets the tool number.
    /// </summary>
    /// <value>The tool number.</value>
    public string ToolNumber
    {
      // Items are always added as strings, so the cast holds; the result is null when nothing is
      // selected, as with an empty list.
      get => (string)comboBoxEditToolNumber.SelectedItem;
    }

    /// <summary>
    /// Sets the tool numbers.
    /// </summary>
    /// <param name="aTools">A tools.</param>
    public void SetToolNumbers(List<Txx> aTools)
    {
      // Each call appends, so calling twice lists every tool twice; a null list throws here.
      foreach (Txx tool in aTools)
      {
        comboBoxEditToolNumber.Properties.Items.Add(tool.T.ToString());
      }
      // Preselecting the first entry gives ToolNumber a value even if the user never opens the
      // list.
      if (comboBoxEditToolNumber.Properties.Items.Count > 0)
        comboBoxEditToolNumber.SelectedIndex = 0;
    }
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWorkSequencing));
      this.groupBoxGroup = new DevExpress.XtraEditors.GroupControl();
      this.comboBoxEditToolNumber = new DevExpress.XtraEditors.ComboBoxEdit();
      this.label1 = new DevExpress.XtraEditors.LabelControl();
      this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.buttonStart = new DevExpress.XtraEditors.SimpleButton();
      this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
      this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxGroup)).BeginInit();
      this.groupBoxGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBoxGroup
      // 
      this.groupBoxGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.groupBoxGroup.Controls.Add(this.comboBoxEditToolNumber);
      this.groupBoxGroup.Controls.Add(this.label1);
      resources.ApplyResources(this.groupBoxGroup, "groupBoxGroup");
      this.groupBoxGroup.Name = "groupBoxGroup";
      this.groupBoxGroup.ShowCaption = false;
      // 
      // comboBoxEditToolNumber
      // 
      resources.ApplyResources(this.comboBoxEditToolNumber, "comboBoxEditToolNumber");
      this.comboBoxEditToolNumber.Name = "comboBoxEditToolNumber";
      this.comboBoxEditToolNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditToolNumber.Properties.Buttons"))))});
      this.comboBoxEditToolNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // buttonAbort
      // 
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
      resources.ApplyResources(this.buttonAbort, "buttonAbort");
      this.buttonAbort.Name = "buttonAbort";
      // 
      // buttonStart
      // 
      this.buttonStart.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.buttonStart, "buttonStart");
      this.buttonStart.Name = "buttonStart";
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
      // DlgWorkSequencing
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControlIcon);
      this.Controls.Add(this.notePanel3);
      this.Controls.Add(this.buttonStart);
      this.Controls.Add(this.buttonAbort);
      this.Controls.Add(this.groupBoxGroup);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgWorkSequencing";
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxGroup)).EndInit();
      this.groupBoxGroup.ResumeLayout(false);
      this.groupBoxGroup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
