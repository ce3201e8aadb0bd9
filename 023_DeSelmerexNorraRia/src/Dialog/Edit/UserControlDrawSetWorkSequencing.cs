/*
 * Lets the user pick one of the active tools and start an interactive work-sequencing run in the
 * CNC editor, with Start and Abort buttons toggled to match. Changes to the inactive-vector color
 * and width, and to the idle-move checkbox, are written back to the document settings; the view
 * redraws while a run is active. A timer polls the editor to refresh the tool list and to notice
 * when a run has finished on its own. Settings are read back when the parent's view menu changes.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
  public partial class UserControlDrawSetWorkSequencing : NorraRia.Dialog.Edit.ExRadiusUserControl
  {
    private object LockThis = new object();
    /// <summary>
    /// Set while a tick is being handled so that a tick arriving before the previous one finishes
    /// returns at once.
    /// </summary>
    private bool myIsTimerStatusTick = false;

    public UserControlDrawSetWorkSequencing( NorraRiaApp aParent ) : base(true)
    {
      InitializeComponent();
      Parent = aParent;
      checkEditViewIdleMove.Checked = Parent.Document.Settings.Editor.View.ShowNeutralLines;
      // These values are loaded before the EditValueChanged handlers are attached below, so
      // loading them does not write them straight back to the settings or trigger a redraw.
      InActiveVectorsWidth= Parent.Document.Settings.Editor.WorkSequencing.Width;
      
      labelControlName.AllowHtmlString = true;
      labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlName.Appearance.Options.UseTextOptions = true;
      labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      labelControlInfo.AllowHtmlString = true;
      labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlInfo.Appearance.Options.UseTextOptions = true;
      labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      InitLayoutControl(layoutControl, Parent, "drawworksequencing");
      InitActiveTools(comboBoxEditToolNumber);

      timer.Start();

      this.Disposed += UserControlDrawWorkSequencing_Disposed;

      buttonAbort.Enabled = false;
      InActiveVectorsColor= Parent.Document.Settings.Editor.WorkSequencing.SelectArgbColorWorkSequencing;
      colorEditInActivColors.EditValueChanged += ColorEditInActivColors_EditValueChanged;
      spinEditInActiveVectorsWidth.EditValueChanged += SpinEditInActiveVectorsWidth_EditValueChanged;
      this.Disposed += UserControlDrawSetWorkSequencing_Disposed;
      Parent.ViewMenuChanged += Parent_ViewMenuChanged;
    }

    /// <summary>
    /// Re-reads settings the view menu may have changed. Setting the checkbox raises
    /// CheckedChanged, which then finds the control and the setting equal and does nothing.
    /// </summary>
    private void Parent_ViewMenuChanged( object sender, DevExpress.XtraBars.ItemClickEventArgs aItemClickEventArgs )
    {
      checkEditViewIdleMove.Checked = Parent.Document.Settings.Editor.View.ShowNeutralLines;
      InActiveVectorsWidth = Parent.Document.Settings.Editor.WorkSequencing.Width;
    }

    private void UserControlDrawSetWorkSequencing_Disposed( object sender, EventArgs e )
    {
      timer.Stop();
      colorEditInActivColors.EditValueChanged -= ColorEditInActivColors_EditValueChanged;
      spinEditInActiveVectorsWidth.EditValueChanged -= SpinEditInActiveVectorsWidth_EditValueChanged;
      Parent.ViewMenuChanged -= Parent_ViewMenuChanged;
      DisposeLayoutControl();
    }

    private void ColorEditInActivColors_EditValueChanged( object sender, EventArgs e )
    {
      Parent.Document.Settings.Editor.WorkSequencing.SelectArgbColorWorkSequencing= InActiveVectorsColor;
      if (Start)
      {
        Parent.Document.CncEditor.View.Redraw();
      }
    }

    /// <summary>
    /// Stored in the settings as a packed ARGB integer and converted to and from a Color at the
    /// editor.
    /// </summary>
    private int InActiveVectorsColor
    {
      set
      {
        colorEditInActivColors.Color = System.Drawing.Color.FromArgb(value);
      }
      get
      {
        return colorEditInActivColors.Color.ToArgb();
      }
    }

    /// <summary>
    /// The designer limits the spin editor to whole numbers from 1 to 100, starting at 24. The
    /// decimal value is cast to int when read.
    /// </summary>
    public int InActiveVectorsWidth
    {
      set
      {
        spinEditInActiveVectorsWidth.Value = value;
      }
      get
      {
        return (int)spinEditInActiveVectorsWidth.Value;
      }
    }

    private void UserControlDrawWorkSequencing_Disposed( object sender, EventArgs e )
    {
      colorEditInActivColors.EditValueChanged -= ColorEditInActivColors_EditValueChanged;
      spinEditInActiveVectorsWidth.EditValueChanged -= SpinEditInActiveVectorsWidth_EditValueChanged;
      timer.Stop();
    }

    /// <summary>
    /// True from a successful Start click until the run is aborted or the timer sees that nothing
    /// is left to add. Redraws on color or width changes happen only while it is true.
    /// </summary>
    public bool Start { get; protected set; }

    private void timer_Tick( object sender, EventArgs e )
    {
      lock (LockThis)
      {
        if (myIsTimerStatusTick)
        {
          return;
        }
        myIsTimerStatusTick= true;
      }

      if (IsActiveToolListChanged())
      {
        InitActiveTools(comboBoxEditToolNumber);
      }
      // A run that has no more elements left for addition counts as finished, so the buttons go
      // back to their idle state without an Abort.
      if (Start && !Parent.Document.CncEditor.Edit.WorkSequencing.IsMoreForAddition())
      {
        buttonStart.Enabled = true;
        buttonAbort.Enabled = false;
        Start= false;
      }
      myIsTimerStatusTick = false;
    }

    private void buttonStart_Click( object sender, EventArgs e )
    {
      if (comboBoxEditToolNumber.SelectedIndex == -1)
      {
        return;
      }
      // Tools is looked up by the combo's selected position, so its order must match the items
      // that InitActiveTools put into the combo.
      Utility.CNC.ToolProperty tool = new ToolProperty(Tools[comboBoxEditToolNumber.SelectedIndex]);
      Parent.Document.CncEditor.Edit.WorkSequencing.Start((int)tool.T);
      buttonStart.Enabled = false;
      buttonAbort.Enabled = true;
      Start = true;
    }

    private void buttonAbort_Click( object sender, EventArgs e )
    {
      // Confirmation is asked only while elements remain unsequenced. If nothing is left, Abort
      // runs at once.
      if (Parent.Document.CncEditor.Edit.WorkSequencing.IsMoreForAddition())
      {
        if (!Parent.ShowYesNo(Parent.Document.GetResourceString("norraRia_366"), MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
        {
          return;
        }
      }
      Abort();
    }

    public void Abort()
    {
      Parent.Document.CncEditor.Edit.WorkSequencing.Abort();
      buttonStart.Enabled = true;
      buttonAbort.Enabled = false;
      Start = false;
    }

    private void checkEditViewIdleMove_CheckedChanged( object sender, EventArgs e )
    {
      // Compared with the setting so that a sync from Parent_ViewMenuChanged does not call
      // ViewNeutralLines again.
      if (checkEditViewIdleMove.Checked != Parent.Document.Settings.Editor.View.ShowNeutralLines)
      {
        Parent.ViewNeutralLines(checkEditViewIdleMove.Checked);
      }
    }

    private void SpinEditInActiveVectorsWidth_EditValueChanged( object sender, EventArgs e )
    {
      Parent.Document.Settings.Editor.WorkSequencing.Width = InActiveVectorsWidth;
      if (Start)
      {
        Parent.Document.CncEditor.View.Redraw();
      }
    }
  }
}
