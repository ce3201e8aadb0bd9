/*
 * A panel for choosing one of three stored relative-move distances and switching the relative move
 * on or off. GetPutValue reduces the toggle state and the selected radio index to the one distance
 * to apply. The radio index decides which of the three editors is enabled (InitView). The toggle
 * enables or disables the distance and selection layout items (OnOff). Init builds the layout
 * admin on its first call only.
 */
namespace De.Selmerex.NorraRia.Dialog.Move.Manual {
  using System;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;

  public partial class RelativeMoveControl: XtraUserControl {
    public RelativeMoveControl() {
      InitializeComponent();
      Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditMove1);
      Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditMove2);
      Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditMove3);
    }

    /// <summary>
    /// A second call does nothing, so the admin stays bound to the first parent.
    /// </summary>
    public void Init(NorraRiaApp aParent) {
      if (this.myLayoutControlAdmin == null) {
        this.myLayoutControlAdmin = new LayoutAdmin().Get(
          this.layoutControl,
          null,
          aParent,
          "RelativeMoveControl"
        );
        this.myLayoutControlAdmin.Init();
      }
    }

    /// <summary>
    /// Only the editor for the selected index is enabled. For any other index, such as -1 with
    /// nothing selected, the enabled states are left unchanged. BeginUpdate and EndUpdate batch the
    /// changes into one layout pass.
    /// </summary>
    void InitView() {
      layoutControl.BeginUpdate();
      switch (this.radioGroupMove.SelectedIndex) {
        case 0:
          this.spinEditMove1.Enabled = true;
          this.spinEditMove2.Enabled = false;
          this.spinEditMove3.Enabled = false;
          break;
        case 1:
          this.spinEditMove1.Enabled = false;
          this.spinEditMove2.Enabled = true;
          this.spinEditMove3.Enabled = false;
          break;
        case 2:
          this.spinEditMove1.Enabled = false;
          this.spinEditMove2.Enabled = false;
          this.spinEditMove3.Enabled = true;
          break;
      }
      this.layoutControl.EndUpdate();
    }

    /// <summary>
    /// Only the layout items are disabled, not the toggle itself, so the switch stays usable to
    /// turn the move back on.
    /// </summary>
    void OnOff(bool aOn) {
      this.layoutControlItemDistance1.Enabled = aOn;
      this.layoutControlItemDistance2.Enabled = aOn;
      this.layoutControlItemDistance3.Enabled = aOn;
      this.layoutControlItemSelect.Enabled = aOn;
    }

    /// <summary>
    /// Overwriter
    /// </summary> 
    protected override void OnCreateControl() {
      // Matches the editors' enabled states to the initial radio selection before the control is
      // first shown.
      this.InitView();
      base.OnCreateControl();
    }

    /// <summary>
    /// Descends through nested ContainerControls via ActiveControl to the innermost one. It returns
    /// null when a container has no active control.
    /// </summary>
    Control GetActiveContol(Control aControl) {
      if (this.IsContainerControl(aControl)) {
        return this.GetActiveContol((aControl as ContainerControl).ActiveControl);
      }
      return aControl;
    }

    bool IsContainerControl(Control aControl) {
      if (aControl is ContainerControl) {
        return true;
      }
      return false;
    }

    /// <summary>
    /// The cast relies on EditValue holding a decimal, which the designer sets to 0 initially.
    /// </summary>
    public decimal Move1 { get { return (decimal) this.spinEditMove1.EditValue; } set { this.spinEditMove1.EditValue = value; } }
    public decimal Move2 { get { return (decimal) this.spinEditMove2.EditValue; } set { this.spinEditMove2.EditValue = value; } }
    public decimal Move3 { get { return (decimal) this.spinEditMove3.EditValue; } set { this.spinEditMove3.EditValue = value; } }

    /// <summary>
    /// Example: switch on, index 1, Move2 = 2.5 gives 2.5. The result is 0.0 when the switch is off
    /// or no index 0 to 2 is selected.
    /// </summary>
    public double GetPutValue() {
      if (!this.toggleSwitchMoveOnOff.IsOn) {
        return 0.0;
      }
      if (this.radioGroupMove.SelectedIndex == 0) {
        return (double) this.Move1;
      }
      if (this.radioGroupMove.SelectedIndex == 1) {
        return (double) this.Move2;
      }
      if (this.radioGroupMove.SelectedIndex == 2) {
        return (double) this.Move3;
      }
      return 0.0;
    }

    /// <summary>
    /// The setter also updates the enabled state of the items through OnOff.
    /// </summary>
    public bool IsOn { get { return this.toggleSwitchMoveOnOff.IsOn; } set { this.toggleSwitchMoveOnOff.IsOn = value; this.OnOff(this.toggleSwitchMoveOnOff.IsOn); } }

    void radioGroupMove_SelectedIndexChanged(object sender, EventArgs e) {
      this.InitView();
    }

    void toggleSwitchMoveOnOff_Toggled(object sender, EventArgs e) {
      this.OnOff(this.toggleSwitchMoveOnOff.IsOn);
    }
  }
}
