/*
 * Shows the job parameters of the open document before a run. On construction it copies the
 * document's active drill and vector tool numbers into a tool-sequence control and loads the
 * flight-height control. Public properties mirror each control so the opener can preset and read
 * them. CheckErorrs runs on every relevant edit, on form creation and on each tick of a timer. It
 * marks bad combinations through the error provider, and any error of type User1 disables Start
 * and Continue. Start, OK and Continue write the sequence and group back to the document, and when
 * a password protects them the properties group stays locked until a login succeeds.
 */
using De.Selmerex.NorraRia.Document;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;
using De.Selmerex.Utility;
using DevExpress.XtraEditors.DXErrorProvider;
using De.Selmerex.Layout;
using static De.Selmerex.NorraRia.SMC5D.Mill.Group;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.SimpleMacro;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraEditors.Controls;
using System.IO;

namespace De.Selmerex.NorraRia.Dialog.Move
{
  /// <summary>
  /// Beschreibung für DlgJob.
  /// </summary>
  public partial class DlgJob : XtraForm
	{
    NorraRiaApp myParent;
    NorraRiaDoc myDocument;
    LayoutControlAdmin myLayoutControlAdmin;
    /// <summary>
    /// Holds fresh Txx objects built from the drill list's active tool numbers by InitActiveTools,
    /// so the sequence control edits copies and not the editor's own tools.
    /// </summary>
    List<Txx> myActiveDrillTools = new List<Txx>(5);
    /// <summary>
    /// Vector counterpart of myActiveDrillTools, filled from the mill polygon list's active tools.
    /// </summary>
    List<Txx> myActiveVectorTools = new List<Txx>(5);
    /// <summary>
    /// Guard flag for timerCheckErrors_Tick, set while a tick's checks are running.
    /// </summary>
    bool myIsTimerStatusTick;

		/// <summary>
		/// These values are the item indexes of both after-end and after-pause combo boxes, in the
		/// order the designer adds the items. After SetAutoTool removes index 5 from the after-end
		/// list, index 5 there means "No movement".
		/// </summary>
		public const byte C_AfterJobToolUp = 0;
		public const byte C_AfterJobMoveToPointZero = 1;
		public const byte C_AfterJobMoveToParkPoint = 2;
		public const byte C_AfterJobReferenceMove = 3;
		public const byte C_AfterJobReferenceSpeedMove = 4;
		public const byte C_AfterJobPutToolAway = 5;
		public const byte C_AfterJobNoMove = 6;

		/// <summary>
		/// InitializeComponent must come first, because every later step works on the designer's
		/// controls.
		/// </summary>
		public DlgJob(NorraRiaApp aParent)
		{
		
			InitializeComponent();

			myParent = aParent;
      this.IconOptions.SvgImage = aParent.SvgImageCollection[24];
      // Gets a layout administrator for this form's layout control under the key "DlgJob" and
      // initialises it; OnClosing disposes it.
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgJob");
      myLayoutControlAdmin.Init();
      myDocument = myParent.Document;

        flightHeightControl.Init(aParent);

      // The group is set before Init and GroupChanged is hooked, so switching between vectors and
      // drills later re-evaluates the Continue button.
      toolSequence.SelectedGroup = myParent.Document.Settings.Job.Group.Type;
      toolSequence.GroupChanged += new ToolSequence.GroupStatusDelegate(ToolSequenceGroupChanged);
        // Must run before toolSequence.Init, which receives the two lists it fills.
        InitActiveTools();
      
      toolSequence.Init(myParent, myActiveVectorTools, myDocument.CncEditor.Edit.Radius.GetMillPolygonList().Tools, myActiveDrillTools, myDocument.CncEditor.GetDrills().Tools); 
      // Falls back to the other group when the stored group has no active tools but the other one
      // has. Both tests read the stored setting, not the control, so at most one of them applies.
      if (myActiveVectorTools.Count == 0 && myParent.Document.Settings.Job.Group.Type == GroupType.Vectors && myActiveDrillTools.Count > 0) toolSequence.SelectedGroup = GroupType.Drills; // wenn vectors nicht vorhanden aber drills dann drills setzen
      if (myActiveDrillTools.Count == 0 && myParent.Document.Settings.Job.Group.Type == GroupType.Drills && myActiveVectorTools.Count > 0) toolSequence.SelectedGroup = GroupType.Vectors; // wenn drills nicht vorhanden aber vectors dann vectors setzen
      InitRepetition();
      SetAutoTool();
      // Uses the stored group type, not a group changed by the fallback above.
      InitContinue(myParent.Document.Settings.Job.Group.Type);
      Position lPos = myParent.Document.CncEditor.Edit.Positions.GetZero();
      // Each coordinate is rounded to three decimals, so X=12.34567 shows as X=12.346.
      textEditZeroPoint.Text =  lPos.Text + ",  X=" + Math.Round(lPos.X, 3) + "  Y=" + Math.Round(lPos.Y, 3) + "  Z=" + Math.Round(lPos.Z, 3);
      AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);

      // A material scan before the job is offered only when the swivel arm is on and set for
      // material scanning; otherwise the option is unchecked and its layout item disabled.
      if (!myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On || !myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForMaterialScanUse)
      {
        checkEditScanArea.Checked = false;
        layoutControlItemMaterialHeightScan.Enabled = false;
      }
      // No Interval is set, so the Windows Forms default of 100 ms applies and errors are
      // re-checked about ten times a second.
      timerCheckErrors.Start();       
		}
    /// <summary>
    /// Releases the child controls' layouts and the layout administrator before the form closes.
    /// myLayoutControlAdmin is null afterwards.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {    
      flightHeightControl.DisposeLayoutControl();
      toolSequence.DisposeLayoutControl();
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;
      base.OnClosing(e);
    }

    /// <summary>
    /// For any version other than Basic, height correction is forced off. A cancelling
    /// EditValueChanging handler keeps it off, and the licensing text appears as the checkbox's
    /// error with the license symbol.
    /// </summary>
    private void InitVersion()
    {
      if (myParent.SoftwareVersion.Version != SoftwareVersion.Vers.Basic) checkBoxScanCorrection.Checked = false;

      if (myParent.SoftwareVersion.Version != SoftwareVersion.Vers.Basic)
        {
        checkBoxScanCorrection.Validating += new global::System.ComponentModel.CancelEventHandler(CheckOn_Validating);
        checkBoxScanCorrection.EditValueChanging += new global::DevExpress.XtraEditors.Controls.ChangingEventHandler(CheckOn_EditValueChanging);
        checkBoxScanCorrection.ErrorImageOptions.SvgImage = svgImageCollectionLicenseSymbol[0];
        checkBoxScanCorrection.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        checkBoxScanCorrection.ErrorText = myParent.GetLicensingText();
      }
    }

    private void CheckOn_Validating(object sender, CancelEventArgs e)
    {
      if (myParent.SoftwareVersion.Version != SoftwareVersion.Vers.Basic)
      {
        checkBoxScanCorrection.ErrorText = myParent.GetLicensingText();
      }
    }

    private void CheckOn_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
      // Cancelling the change keeps the checkbox at its current value for non-Basic versions.
      if (myParent.SoftwareVersion.Version != SoftwareVersion.Vers.Basic) e.Cancel = true;
    }

    private void ToolSequenceGroupChanged(GroupType aGroup)
    {
      InitContinue(aGroup);
    }

    /// <summary>
    /// Runs before the form is shown, after the opener has had the chance to set properties. Then
    /// InitVersion can override a preset ScanCorrection, and the first error check sees the preset
    /// values.
    /// </summary>
    protected override void OnCreateControl()
    {
      InitVersion();
      CheckErorrs();
      if (IsPropertiesProtect())
      {
        // Locks the properties controls and shows the group's header button, which triggers the
        // login in layoutControlGroupProperties_CustomButtonClick.
        Group(false);
        ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupProperties.CustomHeaderButtons[0]).Visible = true;
      }
      else
      {
        ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupProperties.CustomHeaderButtons[0]).Visible = false;
      }
      base.OnCreateControl();
    }

    protected override void OnLoad(EventArgs e)
    {
      // Focuses Start when its layout item is enabled, otherwise OK.
      if (layoutControlItemStart.Enabled)
      {
        buttonJob.Select();
      }
      else
      {
        buttonOK.Select();          
      }      

      base.OnLoad(e);
    }

    public bool AutoReference
    {
      get
      {
        return checkEditAutoReference.Checked;
      }
      set
      {
        checkEditAutoReference.Checked = value;
        // The minutes field is only editable while the automatic reference move is on;
        // checkEditAutoReference_CheckedChanged keeps this in step afterwards.
        spinEditAutoReferenceAfter.Enabled = value;
      }
    }

    public int AutoReferenceAfter
    {
      get
      {
        // The spin edit holds its value boxed as decimal, so it is unboxed to decimal before
        // narrowing to int. The designer limits it to 1 through 1000.
        return (int)(decimal)(spinEditAutoReferenceAfter.EditValue);
      }
      set
      {
        spinEditAutoReferenceAfter.EditValue = value;
      }
    }

    private void InitActiveTools()
    {
        foreach (Txx lTool in myDocument.CncEditor.GetDrills().ActiveTools)
        {
            myActiveDrillTools.Add(new Txx(lTool.T));
        }
        foreach (Txx lTool in myDocument.CncEditor.Edit.Radius.GetMillPolygonList().ActiveTools)
        {
            myActiveVectorTools.Add(new Txx(lTool.T));
        }
    }

    /// <summary>
    /// Removes "Tool put off" (index 5) from the after-end list when automatic tool handling is off
    /// or has no offsets. The after-pause list keeps all seven entries.
    /// </summary>
    private void SetAutoTool()
    {
        if (!myDocument.Settings.Editor.AutoTool.On || myDocument.Settings.Editor.AutoTool.AutoToolOffset.Count == 0) ((ComboBoxItemCollection)comboBoxEditAfterEnd.Properties.Items).RemoveAt(5); 
    }

    // buttonContinue aktiv setzen, wenn Pausen vorhanden           
    private void InitContinue(GroupType aGroup)
    {
      // Vectors count only without object sequencing. Continue is enabled once an active tool in
      // this dialog's list has the pause's tool number.
      if (aGroup == GroupType.Vectors && myDocument.CncEditor.Edit.Radius.GetMillPolygonList().IsPause() != -1 && !toolSequence.ObjectSequencing)
      {
        int lPauseTxx = myDocument.CncEditor.Edit.Radius.GetMillPolygonList().GetPauseTxx();
        foreach (Txx lLocal in myActiveVectorTools)
        {
          // Tool properties are looked up in the vectors tool list, while the pause tool number
          // comes from the mill polygon list.
          ToolProperty lActiveTool = myDocument.CncEditor.GetVectors().Tools.GetTool(lLocal.T);
          if (lActiveTool.Activ && lActiveTool.T == lPauseTxx) 
          {
            buttonContinue.Enabled = true;
            return;
          }
        }
      }

      if (aGroup == GroupType.Drills && myDocument.CncEditor.GetDrills().IsPause() != -1)
      {
        int lPauseTxx = myDocument.CncEditor.GetDrills().GetPauseTxx();
        foreach (Txx lLocal in myActiveDrillTools)
        {
            ToolProperty lActiveTool = myDocument.CncEditor.GetDrills().Tools.GetTool(lLocal.T);
            if (lActiveTool.Activ && lActiveTool.T == lPauseTxx)
            {
            buttonContinue.Enabled = true;
            return;
          }
        }
      }
      // Reached when the group has no pause, or when no active tool matches the pause tool.
      buttonContinue.Enabled = false;
    }

    public bool Repetition 
		{
			get
			{
        return checkBoxRepetition.Checked;
			}
			set
			{
        checkBoxRepetition.Checked = value;
			}
		}

		/// <summary>
		/// Shares spinEditRepetitionCounter with RepetitionCounterFile, so both properties read and
		/// write the same value (0 to 1000000, whole numbers).
		/// </summary>
		public decimal RepetitionCounter
		{
			get
			{
				return (decimal)spinEditRepetitionCounter.EditValue;
			}
			set
			{
				spinEditRepetitionCounter.EditValue = value;
			}
		}

    public bool ForBeginMoveToZero
    {
      get
      {
        return checkBoxForBeginMoveToZero.Checked;
      }
      set
      {
        checkBoxForBeginMoveToZero.Checked = value;
      }
    }

    public bool ScanCorrection
    {
      get
      {
        return checkBoxScanCorrection.Checked;
      }
      set
      {
        checkBoxScanCorrection.Checked = value;
      }
    }

    public bool ScanAreaForJob {
     get{
        return checkEditScanArea.Checked;
      }
      set{ 
        checkEditScanArea.Checked = value;
        if (!myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On || !myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForMaterialScanUse) checkEditScanArea.Checked = false; // nur wenn Arm eingeschaltet ist zulassen
      }
    }

    public bool ObjectSequencing{
      get{ 
        return toolSequence.ObjectSequencing;
      }
      set{ 
        toolSequence.ObjectSequencing = value;
      }
    }

    public bool ObjectSequencingUp{
      get{ 
        return toolSequence.ObjectSequencingUp;
      }
      set{ 
        toolSequence.ObjectSequencingUp = value;
      }
    }

    public bool FileSequenceNoToolchange
    {
      get
      {
        return toolSequence.FileSequenceNoToolchange;
      }
      set
      {
        toolSequence.FileSequenceNoToolchange = value;
      }
    }

    public Decimal Hill{
      get{
				return flightHeightControl.FHeight;
      }
      set{ 
				// Any exception from the flight-height control is discarded, so a rejected height
				// never reaches the caller.
				try
				{
          flightHeightControl.FHeight = value;
				}
				catch {}
			}
    }

    public Decimal HillDistanceLength{
      get{
				return flightHeightControl.LRoute;
      }
      set{ 
          flightHeightControl.LRoute = value;
      }
    }

    public int AfterEnd{
      get{
        return comboBoxEditAfterEnd.SelectedIndex;
      }
      set{ 
				// The index is set first so the value stays stored even when a macro then takes
				// over the displayed text.
				comboBoxEditAfterEnd.SelectedIndex = value;
				
        // A simple macro set for the end of the job replaces the visible text with its file name
        // and locks the combo box.
        String lMacroName = myDocument.Settings.MacroSettings.IsMacro(MACRO_START_POSITION.AT_THE_END_JOB);
        if (lMacroName.Length > 0) // if simple macro
				{
          comboBoxEditAfterEnd.Text = Path.GetFileName(lMacroName);
          comboBoxEditAfterEnd.Enabled = false;
          return;
				} // end if made for simple macro
				
										 // if macro link
				int lIndexMacro = myDocument.Settings.MacroSettings.IndexOf(MACRO_START_POSITION.AT_THE_END_JOB);
				// Next a macro link is tried. Its Guid is looked up in the simple macro settings,
				// and if found the macro's name is shown and the combo box locked.
				if (lIndexMacro != -1)	 // if macro link
				{
					int lIndex = SimpleCommandHelper.IndexOf(myParent.Document.Settings.SimpleMacroSettings, myDocument.Settings.MacroSettings.MacroLinks[lIndexMacro].Guid);
          if (lIndex != -1)	 // if macroname found
					{
						comboBoxEditAfterEnd.Text = myParent.Document.Settings.SimpleMacroSettings[lIndex].Name;
						comboBoxEditAfterEnd.Enabled = false;
						return;
					}
				}// end if macro link

				// Runs only when no macro took over the combo box.
				CheckErorrs();
      }
    }

    public int AfterPause{
      get{ 
        return comboBoxEditAfterPause.SelectedIndex;      
      }
      set{ 
				// Out-of-range values select the last entry and skip the macro checks. With seven
				// items, 7 or more selects index 6, "No movement".
				if (comboBoxEditAfterPause.Properties.Items.Count <= value)
				{
					comboBoxEditAfterPause.SelectedIndex = comboBoxEditAfterPause.Properties.Items.Count - 1; 
					return;
				}

        comboBoxEditAfterPause.SelectedIndex = value;         

        String lMacroName = myDocument.Settings.MacroSettings.IsMacro(MACRO_START_POSITION.AT_THE_PAUSE);
        if (lMacroName.Length > 0) // if simple macro
				{
          comboBoxEditAfterPause.Text = Path.GetFileName(lMacroName);
          comboBoxEditAfterPause.Enabled = false;
          return;
				} // end if made for simple macro
				
												// if macro link
				int lIndexMacro = myDocument.Settings.MacroSettings.IndexOf(MACRO_START_POSITION.AT_THE_PAUSE);
				if (lIndexMacro != -1)	 // if macro link
				{
					int lIndex = SimpleCommandHelper.IndexOf(myParent.Document.Settings.SimpleMacroSettings, myDocument.Settings.MacroSettings.MacroLinks[lIndexMacro].Guid);
          if (lIndex != -1)	 // if macroname found
					{
						comboBoxEditAfterPause.Text = myParent.Document.Settings.SimpleMacroSettings[lIndex].Name;
						comboBoxEditAfterPause.Enabled = false;
						return;
					}
				}// end if macro link
      }
    }

		public bool WerkzeugMessen 
		{
			get
			{
				 return checkBoxWerkzeugMessen.Checked;
			}
			set
			{
				checkBoxWerkzeugMessen.Checked = value;
			}
		}

		public bool WerkzeugWechseln 
		{
			get
			{
				return checkBoxWerkzeugWechseln.Checked;
			}
			set
			{
				checkBoxWerkzeugWechseln.Checked = value;
			}
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

    /// <summary>
    /// Start button, which the designer gives DialogResult.Yes. Vector sequences go to the radius
    /// list when it has entries, otherwise to the vectors list. Then the drill sequence and the
    /// chosen group are stored before closing.
    /// </summary>
    private void buttonMill_Click(object sender, EventArgs e)
    {
      // Pulls pending table edits into the sequence control before its sequences are read.
      toolSequence.UpdateDataFromTable();

      if (myDocument.CncEditor.GetRadius().List.Count > 0) myDocument.CncEditor.GetRadius().ActiveTools = toolSequence.GetVectorTxxSequence();
      else myDocument.CncEditor.GetVectors().ActiveTools = toolSequence.GetVectorTxxSequence();
      
      myDocument.CncEditor.GetDrills().ActiveTools = toolSequence.GetDrillTxxSequence();

      myParent.Document.Settings.Job.Group.Type = toolSequence.SelectedGroup;
      Close();
    }

    public GroupType SelectedGroup
    {
        get
        {
            return toolSequence.SelectedGroup;
        }
    }

		private void checkBoxWerkzeugWechseln_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckErorrs();

		}

		private void checkBoxWerkzeugMessen_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckErorrs();
		}

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      myDocument.ShowHelp("MillingDrilling.htm", this);
    }
    /// <summary>
    /// KeyPreview is on in the designer, so F1 opens help while any child control has focus.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F1)
      {
        myDocument.ShowHelp("MillingDrilling.htm", this);
      }
      base.OnKeyDown(e);
    }

		/// <summary>
		/// OK button, which the designer gives DialogResult.OK. It stores the same data as Start
		/// and closes.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
      toolSequence.UpdateDataFromTable();      

      if (myDocument.CncEditor.GetRadius().List.Count > 0) myDocument.CncEditor.GetRadius().ActiveTools = toolSequence.GetVectorTxxSequence();
      else myDocument.CncEditor.GetVectors().ActiveTools = toolSequence.GetVectorTxxSequence();
      
      myDocument.CncEditor.GetDrills().ActiveTools = toolSequence.GetDrillTxxSequence();

      myParent.Document.Settings.Job.Group.Type = toolSequence.SelectedGroup;

      Close();
		}

    /// <summary>
    /// Continue button, which the designer gives DialogResult.Retry, so the dialog closes without
    /// calling Close. The vector sequence is written to the vectors list here even when the radius
    /// list has entries.
    /// </summary>
    private void buttonContinue_Click(object sender, System.EventArgs e)
    {
      toolSequence.UpdateDataFromTable();

      myDocument.CncEditor.GetVectors().ActiveTools = toolSequence.GetVectorTxxSequence();

      myDocument.CncEditor.GetDrills().ActiveTools = toolSequence.GetDrillTxxSequence();

      myParent.Document.Settings.Job.Group.Type = toolSequence.SelectedGroup;

      if (myParent.Document.Settings.Job.Group.Type == GroupType.Vectors)
      {
        // With a pause in the mill polygon list, the pause is marked for execution; for the file
        // types "*.nc;*.ncp" and "*.plt" the pause ID is also flagged in the text editor.
        if (myDocument.CncEditor.Edit.Radius.GetMillPolygonList().IsPause() != -1)
        {
          myDocument.Pause.Execute = true;
          if (myDocument.FileType == "*.nc;*.ncp" || myDocument.FileType == "*.plt") myParent.TextEditor.TextControl.SetIndicatorPause(myDocument.Pause.ID);
          return;
        }
        else
        {
          // No pause: execution is cleared and the text editor's pause indicator removed.
          myDocument.Pause.Execute = false;
          myParent.TextEditor.TextControl.ClearIndicatorPause();
          return;
        }
      }
      else
      {
        if (myDocument.CncEditor.GetDrills().IsPause() != -1)
        {
          myDocument.Pause.Execute = true;
            return;
        }
        myDocument.Pause.Execute = false;
      }      
    }

    private void checkBoxScanCorrection_CheckedChanged(object sender, System.EventArgs e)
    {
      CheckErorrs();
    }

    /// <summary>
    /// Same checkbox as Repetition; both names read and write one value.
    /// </summary>
    public bool RepetitionFile
    {
      get
      {
        return checkBoxRepetition.Checked;
      }
      set
      {
        checkBoxRepetition.Checked = value;
      }
    }

		public decimal RepetitionCounterFile
		{
			get
			{
				return (decimal)spinEditRepetitionCounter.EditValue;
			}
			set
			{
				spinEditRepetitionCounter.EditValue = value;
			}
		}
    public decimal CorrectionOfImmersionFile
    {
      get
      {
        return (decimal) spinEditCorrectionOfImmersion2.EditValue;
      }
      set
      {
				spinEditCorrectionOfImmersion2.EditValue = value;
      }
    }

    private void checkBoxRepetition_CheckedChanged(object sender, EventArgs e)
    {
      InitRepetition();

    }

    /// <summary>
    /// Counter and immersion correction can only be edited while repetition is checked.
    /// </summary>
    private void InitRepetition()
    {
      spinEditRepetitionCounter.Enabled = checkBoxRepetition.Checked;
      spinEditCorrectionOfImmersion2.Enabled = checkBoxRepetition.Checked;

    }

    private void comboBoxEditAfterEnd_SelectedIndexChanged(object sender, EventArgs e)
    {
      CheckErorrs();
    }

    private void comboBoxEditAfterPause_SelectedIndexChanged(object sender, EventArgs e)
    {
      CheckErorrs();
    }

    private void checkEditScanArea_CheckedChanged(object sender, EventArgs e)
    {
      CheckErorrs();
    }

    /// <summary>
    /// Rebuilds every error from scratch. Warning entries about a missing park point only inform.
    /// Any User1 entry, here or in the flight-height or sequence control, disables Start and
    /// Continue.
    /// </summary>
    private void CheckErorrs()
    {
      dxErrorProvider.ClearErrors();

      if (comboBoxEditAfterEnd.SelectedIndex == C_AfterJobMoveToParkPoint && !myParent.Document.CncEditor.Edit.Positions.IsParkUsed())
      {
        dxErrorProvider.SetError(comboBoxEditAfterEnd, myDocument.GetResourceString("norraRia_213"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
      }
      if (comboBoxEditAfterPause.SelectedIndex == C_AfterJobMoveToParkPoint && !myParent.Document.CncEditor.Edit.Positions.IsParkUsed())
      {
        dxErrorProvider.SetError(comboBoxEditAfterPause, myDocument.GetResourceString("norraRia_213"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
      }

      if (checkBoxWerkzeugMessen.Checked)
      {
        if (!myParent.Document.Settings.HeightSensor.Calibrated)
        {
          dxErrorProvider.SetError(checkBoxWerkzeugMessen, myDocument.GetResourceString("norraRia_87"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
        }
        else
        {
          InitMeasureCheckBox();
        }
      }
      InitParkCheckBox();
      InitScanCorrection();

      // Set whether or not the checkbox is checked, so a missing zero point always blocks Start.
      if (!myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) dxErrorProvider.SetError(checkBoxForBeginMoveToZero, myDocument.GetResourceString("norraRia_214"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);

      if (dxErrorProvider.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1) || flightHeightControl.IsErrorsUser1 || toolSequence.IsErrorsUser1)
      {
        buttonJob.Enabled = false;
        buttonContinue.Enabled = false;
      }
      else buttonJob.Enabled = true;
    }

    /// <summary>
    /// Tool change needs a park point unless automatic tool handling is on.
    /// </summary>
    private void InitParkCheckBox()
    {
      if (checkBoxWerkzeugWechseln.Checked && !myDocument.CncEditor.Edit.Positions.IsParkUsed() && !myDocument.Settings.Editor.AutoTool.On) 
      {
        dxErrorProvider.SetError(checkBoxWerkzeugWechseln, myDocument.GetResourceString("norraRia_57"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
      }
    }

    /// <summary>
    /// Called only while measuring is checked and the height sensor is calibrated. It needs a park
    /// point or automatic tool handling, and then a measure position.
    /// </summary>
    private void InitMeasureCheckBox()
    {
      if (!myDocument.CncEditor.Edit.Positions.IsParkUsed() && !myDocument.Settings.Editor.AutoTool.On) 
      {
        dxErrorProvider.SetError(checkBoxWerkzeugMessen, myDocument.GetResourceString("norraRia_58"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
        return;
      }
      else if (myDocument.CncEditor.Edit.Positions.IsParkUsed() || myDocument.Settings.Editor.AutoTool.On)
      {
        if (!myDocument.CncEditor.Edit.Positions.IsMeasureUsed())
        {
          dxErrorProvider.SetError(checkBoxWerkzeugMessen, myDocument.GetResourceString("norraRia_59"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
          return;
        }
      }
      // Measuring without tool change is switched off. The CheckedChanged handler then runs
      // CheckErorrs again, which skips this method because the box is now unchecked.
      if (!checkBoxWerkzeugWechseln.Checked) checkBoxWerkzeugMessen.Checked = false;
    }

    /// <summary>
    /// Height correction needs scan data or a scan before the start. The drawing of the selected
    /// group must lie in the scan area, and material centring must be off. When both later checks
    /// fail, the centring message is the one shown on the checkbox.
    /// </summary>
    private void InitScanCorrection()
    {
      if (checkBoxScanCorrection.Checked)
      {
        if (myDocument.ScanData == null && !checkEditScanArea.Checked)
        {
          dxErrorProvider.SetError(checkBoxScanCorrection, myDocument.GetResourceString("norraRia_63"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
          return;
        }
        PolygonList lLists;
        if (toolSequence.SelectedGroup == GroupType.Vectors) lLists = myParent.Document.CncEditor.GetVectors();
        else lLists = myParent.Document.CncEditor.GetDrills();
        if (!myDocument.IsDrawingInScanArea(lLists)) dxErrorProvider.SetError(checkBoxScanCorrection, myDocument.GetResourceString("norraRia_64"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
        if (myDocument.Settings.Editor.Material.Centre) dxErrorProvider.SetError(checkBoxScanCorrection, myDocument.GetResourceString("norraRia_220"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);

      }
    }

    /// <summary>
    /// The flag, set under the lock, makes a tick that arrives while an earlier tick's checks are
    /// running return at once.
    /// </summary>
    private void timerCheckErrors_Tick(object sender, EventArgs e)
    {
      lock (LockThis)
        {
        if (myIsTimerStatusTick) return;
        myIsTimerStatusTick = true;
        }
      CheckErorrs();
      // Runs after CheckErorrs, so Continue's state after each tick follows the pause check.
      InitContinue(myParent.Document.Settings.Job.Group.Type);
      myIsTimerStatusTick = false;
      }
    
    private void checkEditAutoReference_CheckedChanged(object sender, EventArgs e)
    {
      spinEditAutoReferenceAfter.Enabled = checkEditAutoReference.Checked;
    }

    private void simpleButtonPass_Click(object sender, EventArgs e)
    {
      // After a successful login the properties group and all its items are enabled again and the
      // lock button hidden.
      if (myParent.Login())
      {
        layoutControlGroupProperties.Enabled = true;
        Group(true);
        ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupProperties.CustomHeaderButtons[0]).Visible = false;
      }
    }

    /// <summary>
    /// Protection needs both a non-empty password and the job-properties protection flag.
    /// </summary>
    private bool IsPropertiesProtect()
    {
      if (myDocument.Settings.SMC.Password.Password.Length > 0 && myDocument.Settings.SMC5dSettings.Password.ProtectJobProperties) return true;
      return false;
    }

    /// <summary>
    /// Handles the header button added by the designer as index 0 of the custom header buttons; the
    /// unlocking steps match simpleButtonPass_Click.
    /// </summary>
    private void layoutControlGroupProperties_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
    {
      if (myParent.Login())
        {
        layoutControlGroupProperties.Enabled = true;
        Group(true);
        ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupProperties.CustomHeaderButtons[0]).Visible = false;
      }
      }  

    /// <summary>
    /// Walks only the direct children of the properties group. Groups and items get the flag, and
    /// tabbed groups pass it to their first tab page only, since each tabbed group holds one page.
    /// </summary>
    private void Group(bool aEnable)
    {
      for (int i = 0; i < layoutControlGroupProperties.Items.Count; i++)
      {
        if (layoutControlGroupProperties.Items[i] is DevExpress.XtraLayout.LayoutControlGroup) ((DevExpress.XtraLayout.LayoutControlGroup)layoutControlGroupProperties.Items[i]).Enabled = aEnable;
        if (layoutControlGroupProperties.Items[i] is DevExpress.XtraLayout.TabbedControlGroup && ((DevExpress.XtraLayout.TabbedControlGroup)layoutControlGroupProperties.Items[i]).TabPages.Count > 0) ((DevExpress.XtraLayout.TabbedControlGroup)layoutControlGroupProperties.Items[i]).TabPages[0].Enabled = aEnable;
        if (layoutControlGroupProperties.Items[i] is DevExpress.XtraLayout.LayoutControlItem) ((DevExpress.XtraLayout.LayoutControlItem)layoutControlGroupProperties.Items[i]).Enabled = aEnable;

      }
    }


  }
}
