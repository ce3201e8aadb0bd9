/*
 * Provides a control for rotating a drawing by an angle, with a direction choice, a selection of
 * what to rotate and an option to rotate around the zero point. The constructor builds the layout,
 * creates a DrawingRotate bound to the application, and fills the controls from the document's
 * dialog state. Pressing OK writes the values back to that state and then calls
 * DrawingRotate.Create. Disposing the control releases the layout control.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace De.Selmerex.NorraRia.Dialog.Edit
{
  public partial class UserControlDrawRotate : ExUserControl
  {
    #region Ctor

    public UserControlDrawRotate(NorraRiaApp aParent)
      : base(true)
    {
      InitializeComponent();

      Parent = aParent;
      // Parent must already be assigned, because it is handed to the rotation creator.
      DrawingRotate = new Creator.Edit.DrawingRotate(Parent);

      De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditGrade);

      labelControlName.AllowHtmlString = true;
      labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlName.Appearance.Options.UseTextOptions = true;
      labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      labelControlInfo.AllowHtmlString = true;
      labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      labelControlInfo.Appearance.Options.UseTextOptions = true;
      labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

      InitLayoutControl(layoutControl, Parent, "drawrotate");

      // Runs after the layout is initialised, so the stored values land in ready controls.
      Parent.Document.Dialog.UpdateToDlgRotate(this);

      Disposed += UserControlDrawRotate_Disposed;
    }


    private void UserControlDrawRotate_Disposed(object sender, EventArgs e)
    {
      DisposeLayoutControl();
    }

    #endregion Ctor


    #region Properties

    public Creator.Edit.DrawingRotate DrawingRotate { get; protected set; }

    /// <summary>
    ///  drehen um Nullpunkt 
    /// </summary>
    public bool ZeroPoint
    {
      set { checkEditZeroPoint.Checked = value; }
      get { return checkEditZeroPoint.Checked; }
    }


    public RadioGroup Group
    {
      get { return radioGroup; }
    }

    public decimal Winkel
    {
      set { spinEditGrade.EditValue = value; }
      get { return (decimal)spinEditGrade.EditValue; }
    }

    public bool UhrZeigerSinn
    {
      // Assigning false changes nothing. Only a true value selects index 0, and GegenUhrZeigerSinn
      // does the same for index 1.
      set { if (value) { radioGroupDir.SelectedIndex = 0; } }
      get { return radioGroupDir.SelectedIndex == 0 ? true : false; }
    }

    public bool GegenUhrZeigerSinn
    {
      set { if (value) { radioGroupDir.SelectedIndex = 1; } }
      get { return radioGroupDir.SelectedIndex == 1 ? true : false; }
    }
    #endregion Properties


    #region Button events

    private void buttonOK_Click(object sender, EventArgs e)
    {
      // The values are written to the dialog state before Create runs.
      Parent.Document.Dialog.UpdateFromDlgRotate(this);
      DrawingRotate.Create();
    }

    #endregion Button events

  }
}
