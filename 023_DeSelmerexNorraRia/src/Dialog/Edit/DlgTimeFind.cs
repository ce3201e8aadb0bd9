/*
 * A dialog that starts the given TimeCalculation when Calculate is clicked, then polls it from a
 * 40 ms timer until it stops. Each tick converts the calculation's Time through SecCalc into the
 * read-only result box and, while it still runs, maps the current and last line index onto the
 * progress bar. The Close button aborts any running calculation. ChangeSelect records which group
 * a radio handler switched to, or 0 after the Close button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using De.Selmerex.Layout;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.SMC5D.Basics;

using De.Selmerex.SMC5D.Move;

using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.Document;

using De.Selmerex.NorraRia.SMC5D.Mill;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;


namespace De.Selmerex.NorraRia.Dialog.Edit
{
  public partial class DlgTimeFind : XtraForm
  {
    #region Intern

    /// <summary>
    /// Reused on every tick; Convert fills its Time text from the calculation's Time cast to long.
    /// </summary>
    private SecCalc mySecCalc = new SecCalc();

    private TimeCalculation myTimeCalculation;

    private TSequence myTSequence;

    private LayoutControlAdmin myLayoutControlAdmin;

    /// <summary>
    /// Taken by timer_Tick around reading the calculation and updating the controls.
    /// </summary>
    private object myLockThis = new object();

    /// <summary>
    /// 0 for no switch, 1 for vectors, 2 for drills.
    /// </summary>
    private byte myChangeSelect;

    #endregion


    public DlgTimeFind(NorraRiaApp aParent, TimeCalculation aTimeCalculation, bool aSelectVectors)
    {
      InitializeComponent();

      IconOptions.SvgImage = aParent.SvgImageCollection[10];

      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgTimeFind");
      myLayoutControlAdmin.Init();

      myTSequence = new TSequence(aParent);

      myTimeCalculation  = aTimeCalculation;
      Init(aParent.Document);
      myChangeSelect = 0;

      // This runs after Init, so a null calculation or the aSelectVectors flag overrides the
      // selection Init chose. When a calculation is given, the Calculate button keeps whatever
      // state Init gave it.
      if (aTimeCalculation == null)
      {
        radioGroup.SelectedIndex = -1;
        buttonFindTime.Enabled = false;
      }
      else
      {
        if (aSelectVectors)
        {
          radioGroup.SelectedIndex = 0;
        }
        else
        {
          radioGroup.SelectedIndex = 1;
        }
      }
    }


    /// <summary>
    /// The radio group is enabled only when both drills and vectors have entries. If only one group
    /// has entries, it is selected and locked. If neither has, nothing is selected and Calculate is
    /// disabled.
    /// </summary>
    private void Init(NorraRiaDoc aDocument)
    {
      if (aDocument.CncEditor.GetDrills().List.Count > 0 && myTSequence.SetActiveTxx(new Group(Group.GroupType.Vectors)).Count > 0 &&
          aDocument.CncEditor.GetVectors().List.Count > 0 && myTSequence.SetActiveTxx(new Group(Group.GroupType.Drills)).Count > 0)
      {
        radioGroup.SelectedIndex = 0;
        radioGroup.Enabled = true;
        buttonFindTime.Enabled = true;
      }
      else
      {
        if (aDocument.CncEditor.GetDrills().List.Count > 0 && myTSequence.SetActiveTxx(new Group(Group.GroupType.Drills)).Count > 0)
        {
          radioGroup.SelectedIndex = 1;
          radioGroup.Enabled = false;
          buttonFindTime.Enabled = true;
        }
        else
        {
          if (aDocument.CncEditor.GetVectors().List.Count > 0 && myTSequence.SetActiveTxx(new Group(Group.GroupType.Vectors)).Count > 0)
          {
            radioGroup.SelectedIndex = 0;
            radioGroup.Enabled = false;
            buttonFindTime.Enabled = true;
          }
          else
          {
            radioGroup.SelectedIndex = -1;
            radioGroup.Enabled = false;
            buttonFindTime.Enabled = false;
          }
        }
      }
    }


    public byte ChangeSelect
    {
      get
      {
        return myChangeSelect;
      }
    }



    private void buttonFindTime_Click(object sender, EventArgs e)
    {
      // The button stays disabled until timer_Tick sees the calculation stop, so Start cannot be
      // called again while it runs.
      buttonFindTime.Enabled = false;

      if (myTimeCalculation != null)
      { 
        myTimeCalculation.Start();
        timer.Start();
      }
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      myChangeSelect = 0;

      if (myTimeCalculation != null)
        myTimeCalculation.Abort();

      Close();
    }

    private void timer_Tick(object sender, EventArgs e)
    {
      lock (myLockThis)
      { 
        if (myTimeCalculation == null)
          return;

        // Whether it runs is read before the time, so the time shown once it has stopped is final.
        bool run = myTimeCalculation.IsRun();
        mySecCalc.Convert((long)myTimeCalculation.Time);
        textBoxResult.Text = mySecCalc.Time;

        if (!run)
        {
          buttonFindTime.Enabled = true;
          timer.Stop();
        }
        else
        { 
          // Progress is updated only while the calculation runs, so after it stops the bar keeps
          // its last position.
          progressBarControl.Properties.Maximum = myTimeCalculation.LastLineIndex;
          progressBarControl.Position           = myTimeCalculation.CurrentLineIndex;
        }
      }
    }

    private void radioButtonDrills_CheckedChanged(object sender, EventArgs e)
    {
      myChangeSelect = 2;

      // The dialog closes only once it is shown, so selection changes made during construction
      // just record the value.
      if (Visible)
        Close();
    }

    private void radioButtonVectors_CheckedChanged(object sender, EventArgs e)
    {
      myChangeSelect = 1;

      if (Visible)
        Close();
    }


    private void DlgTimeFind_KeyDown(object sender, KeyEventArgs e)
    {
      // Escape closes the dialog without calling Abort, unlike the Close button.
      if (e.KeyCode == Keys.Escape)
        Close();
    }

  }
}
