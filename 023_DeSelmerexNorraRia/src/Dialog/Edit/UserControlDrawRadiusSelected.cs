using System;
using System.Linq;
using System.Windows.Forms;
using De.Selmerex.Utility;
using De.Selmerex.NorraRia.Dialog;
using De.Selmerex.NorraRia.Creator.Edit;
using DevExpress.XtraBars;
using DevExpress.Utils;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
  /// <summary>
  /// Class for the edit radius of tool correction for selected.
  /// </summary>
  public partial class UserControlDrawRadiusSelected : ExRadiusUserControl
  {
    /// <summary>
    /// EventHandler for the dialog result of the button for settings the radius.
    /// </summary>
    public delegate void SetRadiusEventHandler();
    /// <summary>
    /// EventHandler for the dialog result of the button for settings the radius.
    /// </summary>
    public event SetRadiusEventHandler OnSetRadiusEventHandler;
    /// <summary>
    /// The radius correction selected .
    /// </summary>
    private RadiusCorrectionSelected myRadiusCorrectionSelected;

    /////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aParent">parent - NorraRiaApp</param>
    public UserControlDrawRadiusSelected(NorraRiaApp aParent)
      : base(true)
    {
      InitializeComponent();
      Parent = aParent;
      // The first alignment item is "inside closed".
      comboBoxEditDirection.SelectedIndex = 0;
      // This also raises CheckedChanged through the designer wiring. It has no effect there
      // because the value already matches the setting.
      checkEditStartPointsEndPoints.Checked = Parent.Document.CncEditor.Settings.View.ShowStartPoints;
      AutoSelect.EnableAutoSelectAllOnFirstMouseUp(comboBoxEditDirection);

      myRadiusCorrectionSelected = new RadiusCorrectionSelected(Parent);

      //Text in the group with question
      labelControlName.AllowHtmlString = true;
      labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlName.Appearance.Options.UseTextOptions = true;
      labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      //Text for the info
      labelControlInfo.AllowHtmlString = true;
      labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlInfo.Appearance.Options.UseTextOptions = true;
      labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      InitLayoutControl(layoutControl, Parent, "drawToolCorrectionSelected");
      intersectorControl.Init(Parent);

      // Runs after intersectorControl.Init and before InitTools.
      Parent.Document.Dialog.UpdateToDialog(this);
      InitTools(comboBoxEditToolSector);
      // Overrides the designer default "Clockwise" with the first item, "No change".
      comboBoxEditMillingDirection.SelectedIndex = 0;

      // Called last, after the tools, direction and overlap control are initialised.
      myRadiusCorrectionSelected.SetRadius(this);
      this.Disposed += new EventHandler(UserControlDrawRadiusSelected_Disposed);
      // Removed again in the Disposed handler.
      Parent.ViewMenuChanged += new NorraRiaApp.ViewMenuDelegate(Parent_ViewMenuChanged);
    }

    /// <summary>
    /// View changed from main window
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aItemClickEventArgs"></param>
    private void Parent_ViewMenuChanged(object sender, ItemClickEventArgs aItemClickEventArgs)
    {
      checkEditStartPointsEndPoints.Checked = Parent.Document.CncEditor.Settings.View.ShowStartPoints;
    }


    /// <summary>
    /// Event For Disposed
    /// </summary>
    void UserControlDrawRadiusSelected_Disposed(object sender, EventArgs e)
    {
      DisposeLayoutControl();
      // Detaches from the application so the disposed control is no longer called when the view
      // menu changes.
      Parent.ViewMenuChanged -= new NorraRiaApp.ViewMenuDelegate(Parent_ViewMenuChanged);
    }


    /// <summary>
    /// Enable the button "Set"
    /// </summary>
    public void EnableSetDelButtons(bool aEnable)
    {
      buttonSet.Enabled = aEnable;
      //Set focus for KeyDown/Up
      if (aEnable)
      {
        // Posted so the focus is set after the current message has been handled, which lets the
        // button receive KeyDown/KeyUp.
        BeginInvoke(new MethodInvoker(() => { buttonSet.Focus(); }));
      }
    }


    /// <summary>
    /// Show or hide the info that the polygon is not closed
    /// </summary>
    public void EnableInfoNotClosed(bool aVisible)
    {
      if (aVisible)  layoutControlItemPolygonNotClosed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      else layoutControlItemPolygonNotClosed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }

    /// <summary>
    /// Indices of edit "Direction".
    /// </summary>
    public int Direction
    {
      get { return comboBoxEditDirection.SelectedIndex; }
      set
      {
        // Only 0 to 4 are accepted, matching the five alignment items. Any other value leaves the
        // selection unchanged.
        if ((value >= 0) && (value < 5)) { comboBoxEditDirection.SelectedIndex = value; }
      }
    }

    /// <summary>
    /// Indices of edit "MillingDirection".
    /// </summary>
    public int MillingDirection
    {
      get { return comboBoxEditMillingDirection.SelectedIndex; }
      set
      {
        // There is no range check here, unlike Direction.
        comboBoxEditMillingDirection.SelectedIndex = value;
      }
    }

    /// <summary>
    /// Indices of edit "Tools".
    /// </summary>
    public int Tool
    {
      get { return comboBoxEditToolSector.SelectedIndex; }
      set
      {
        // The tool list is rebuilt first, so the index refers to the current list of tools.
        UpdateTools(comboBoxEditToolSector);
        comboBoxEditToolSector.SelectedIndex = value;
      }
    }

    /// <summary>
    /// Check, whether the changes will be intersected.
    /// </summary>
    public bool Intersect
    {
      get { return intersectorControl.Intersect; }
      set { intersectorControl.Intersect = value; }
    }

    /// <summary>
    /// Indices of combobox factor or ballon type.
    /// </summary>
    public int IntersectType
    {
      get { return intersectorControl.IntersectType; }
      set { intersectorControl.IntersectType = value; }
    }

    /// <summary>
    /// Indices of numeric field factor or enlargement.
    /// </summary>
    public int IntersectValue
    {
      get { return intersectorControl.IntersectValue; }
      set { intersectorControl.IntersectValue = value; }
    }

    /////////////////////////////////////////////////////////////////////////
    /////Event
    /////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Event “Radius Correction“, if you are clicking the button "Set".
    /// </summary>
    private void buttonSet_Click(object sender, EventArgs e)
    {
      //Check licence
      if ((layoutControl.Enabled &&
        (Parent.SoftwareVersion.Version == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.cncDxfEditInch)) ||
        (Parent.SoftwareVersion.Version == global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.cncDxfEditMetric))
      {
        Parent.ShowLicensingMessage();
        return;
      }

      // Drops a second click that arrives while a previous Set is still running.
      if (buttonSet.Enabled == false)
        return;

      // Disabled before raising the event and re-enabled in finally, so it comes back on even if a
      // subscriber throws.
      buttonSet.Enabled = false;
      try
      {
        if (OnSetRadiusEventHandler != null)
        {
          OnSetRadiusEventHandler();
        }
      }
      finally
      {
        // Re-enabling is posted rather than done here, so clicks queued while the handler ran
        // still find the button disabled and are dropped by the check above.
        BeginInvoke(new MethodInvoker(() => { buttonSet.Enabled = true; }));
      }
    }

    /// <summary>
    /// Settings for the route-optimization.
    /// </summary>
    private void hyperlinkLabelControl_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
    {
      using (DlgRoute dialog = new DlgRoute())
      {
        Parent.Document.Dialog.UpdateToDialog(dialog);
        dialog.Init(Parent);
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          RouteOptimization routeOptimization = new RouteOptimization(Parent);
          // The dialog values are copied back before Start, so the optimisation runs with what the
          // user confirmed. On Cancel nothing is copied and nothing runs.
          Parent.Document.Dialog.UpdateFromDialog(dialog);
          routeOptimization.Start();
        }
      }
    }

    /// <summary>
    /// Toggle on off the startpoints for the paths in all polygon 
    /// </summary>
    private void checkEditStartPointsEndPoints_CheckedChanged(object sender, EventArgs e)
    {
      // Setting Checked from code, as in the constructor and Parent_ViewMenuChanged, raises this
      // event too. The comparison keeps a value that already matches the setting from calling
      // ViewStartPoints again.
      if (checkEditStartPointsEndPoints.Checked != Parent.Document.CncEditor.Settings.View.ShowStartPoints)
      {
        Parent.ViewStartPoints(checkEditStartPointsEndPoints.Checked);
      }
    }


  }
}
