/*
 * Lets the user jog the machine by hand: ten buttons move X, Y, Z or an XY diagonal while held,
 * and two spin editors set the XY and Z speeds. A mouse press on a button, or Space held while the
 * button has focus, registers this control as the active runtime job through Document.RunTime.Set.
 * It then starts a ManualMove step unless a move already reports Run. Releasing the mouse or Space
 * calls Stop. InitMove must run once after construction, because it creates the ManualMove, reads
 * the SMC settings, wires every handler and hides buttons for disabled axes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Move
{
  /// <summary>
  /// Implements I_Runtime so that, once registered via RunTime.Set, this control is the job the
  /// document sees in progress, whose Status it can query and which it can Abort.
  /// </summary>
  public class MoveControl : DevExpress.XtraEditors.XtraUserControl, I_Runtime
  {
    /// <summary>
    /// Created in InitMove from the document's connector and null until then, so every handler and
    /// runtime member depends on InitMove having run.
    /// </summary>
    private ManualMove myManualMove;
    private NorraRiaApp myParent;
    /// <summary>
    /// Read by InitAxes to learn which axes are on and written by the Acceleration setter; it is
    /// null before InitMove, so setting Acceleration earlier throws a NullReferenceException.
    /// </summary>
    private SMCSettings mySMC;
    /// <summary>
    /// Designer container; Dispose releases it only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton buttonXMYP;
    private DevExpress.XtraEditors.SimpleButton buttonXMYM;
    private DevExpress.XtraEditors.SimpleButton buttonYPlus;
    private DevExpress.XtraEditors.SimpleButton buttonXPYM;
    private DevExpress.XtraEditors.SimpleButton buttonZPlus;
    private DevExpress.XtraEditors.SimpleButton buttonXPYP;
    private DevExpress.XtraEditors.SimpleButton buttonZMinus;
    private DevExpress.XtraEditors.SimpleButton buttonYMinus;
    private DevExpress.XtraEditors.SimpleButton buttonXPlus;
    private DevExpress.XtraEditors.SimpleButton buttonXMinus;
    private DevExpress.XtraEditors.SpinEdit spinEditZ;
    private DevExpress.XtraEditors.SpinEdit spinEditXY;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXmYp;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYplus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXpYp;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXpYm;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYminus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZplus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXplus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZminus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXmYm;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXminus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedXY;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedZ;
    private DevExpress.XtraEditors.LabelControl labelControlZmm;
    private DevExpress.XtraEditors.LabelControl labelControlXYmmsec;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupManualMove;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXYMMsec;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZMMsec;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

    public MoveControl()
    {
      InitializeComponent();

      // Must follow InitializeComponent, because the layout's child controls exist only after it
      // has run.
      AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
    }

    /// <summary>
    /// An axis that is on shows its plus and minus buttons; the four diagonal buttons need both X
    /// and Y on, so X on with Y off leaves X+ and X- visible but hides every diagonal.
    /// </summary>
    private void InitAxes()
    {
      buttonXPlus.Visible = mySMC.AxisX.On;
      buttonXMinus.Visible = mySMC.AxisX.On;

      buttonYPlus.Visible = mySMC.AxisY.On;
      buttonYMinus.Visible = mySMC.AxisY.On;

      buttonZPlus.Visible = mySMC.AxisZ.On;
      buttonZMinus.Visible = mySMC.AxisZ.On;

      if ((mySMC.AxisX.On == false) || (mySMC.AxisY.On == false))
      {
        buttonXPYP.Visible = false;
        buttonXMYP.Visible = false;
        buttonXPYM.Visible = false;
        buttonXMYM.Visible = false;
      }
      else
      {
        buttonXPYP.Visible = true;
        buttonXMYP.Visible = true;
        buttonXPYM.Visible = true;
        buttonXMYM.Visible = true;
      }
    }

    /// <summary>
    /// Call once: a second call creates a new ManualMove and subscribes every handler again, so
    /// each press and release would then be handled twice.
    /// </summary>
    public void InitMove(NorraRiaApp aParent)
    {
      myParent = aParent;
      mySMC = myParent.Document.Settings.SMC;
      myManualMove = new ManualMove(aParent.Document.Connector);

      InitEvents();
      // Handlers are wired before axes are hidden; a hidden button keeps its handlers but, being
      // invisible, gets no clicks or focus.
      InitAxes();

      new LayoutAdmin().Get(layoutControl, null, myParent, "manualmovecontrol").Init();
    }

    /// <summary>
    /// Each button gets four handlers: a button-specific KeyDown and MouseDown that start motion,
    /// and the shared buttonSpaceUp and buttonMouseUp that stop it, so stopping never depends on
    /// which button was pressed.
    /// </summary>
    private void InitEvents()
    {
      buttonXPlus.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonXPlus.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonXPlus.KeyDown += new KeyEventHandler(buttonXPlus_KeyDown);
      buttonXPlus.MouseDown += new MouseEventHandler(buttonXPlus_MouseDown);

      buttonXMinus.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonXMinus.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonXMinus.KeyDown += new KeyEventHandler(buttonXMinus_KeyDown);
      buttonXMinus.MouseDown += new MouseEventHandler(buttonXMinus_MouseDown);

      buttonYPlus.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonYPlus.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonYPlus.KeyDown += new KeyEventHandler(buttonYPlus_KeyDown);
      buttonYPlus.MouseDown += new MouseEventHandler(buttonYPlus_MouseDown);

      buttonYMinus.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonYMinus.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonYMinus.KeyDown += new KeyEventHandler(buttonYMinus_KeyDown);
      buttonYMinus.MouseDown += new MouseEventHandler(buttonYMinus_MouseDown);

      buttonZPlus.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonZPlus.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonZPlus.KeyDown += new KeyEventHandler(buttonZPlus_KeyDown);
      buttonZPlus.MouseDown += new MouseEventHandler(buttonZPlus_MouseDown);

      buttonZMinus.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonZMinus.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonZMinus.KeyDown += new KeyEventHandler(buttonZMinus_KeyDown);
      buttonZMinus.MouseDown += new MouseEventHandler(buttonZMinus_MouseDown);

      buttonXPYP.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonXPYP.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonXPYP.KeyDown += new KeyEventHandler(buttonXPYP_KeyDown);
      buttonXPYP.MouseDown += new MouseEventHandler(buttonXPYP_MouseDown);

      buttonXPYM.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonXPYM.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonXPYM.KeyDown += new KeyEventHandler(buttonXPYM_KeyDown);
      buttonXPYM.MouseDown += new MouseEventHandler(buttonXPYM_MouseDown);

      buttonXMYP.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonXMYP.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonXMYP.KeyDown += new KeyEventHandler(buttonXMYP_KeyDown);
      buttonXMYP.MouseDown += new MouseEventHandler(buttonXMYP_MouseDown);

      buttonXMYM.KeyUp += new KeyEventHandler(buttonSpaceUp);
      buttonXMYM.MouseUp += new MouseEventHandler(buttonMouseUp);
      buttonXMYM.KeyDown += new KeyEventHandler(buttonXMYM_KeyDown);
      buttonXMYM.MouseDown += new MouseEventHandler(buttonXMYM_MouseDown);
    }

    /// <summary>
    /// The two flags give the X and Y directions in the order of the button name, so XPYP passes
    /// (true, true) and XMYM passes (false, false). Update repaints the button before the move call
    /// so its pressed look shows at once. The Status guard ignores a press while a move already
    /// reports Run.
    /// </summary>
    private void buttonXPYP_MouseDown(object sender, MouseEventArgs e)
    {
      buttonXPYP.Update();
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.StepXY(true, true, (float)SpeedXY);
      }
    }
    private void buttonXMYP_MouseDown(object sender, MouseEventArgs e)
    {
      buttonXMYP.Update();
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.StepXY(false, true, (float)SpeedXY);
      }
    }
    private void buttonXMYM_MouseDown(object sender, MouseEventArgs e)
    {
      buttonXMYM.Update();
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.StepXY(false, false, (float)SpeedXY);
      }
    }
    private void buttonXPYM_MouseDown(object sender, MouseEventArgs e)
    {
      buttonXPYM.Update();
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.StepXY(true, false, (float)SpeedXY);
      }
    }

    /// <summary>
    /// Only Space starts motion from the keyboard. Windows repeats KeyDown while a key is held, and
    /// the Status check keeps those repeats from restarting a move that already reports Run.
    /// </summary>
    private void buttonXPYP_KeyDown(object sender, KeyEventArgs e)
    {
      buttonXPYP.Update();
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.StepXY(true, true, (float)SpeedXY);
        }
      }
    }
    private void buttonXPYM_KeyDown(object sender, KeyEventArgs e)
    {
      buttonXPYM.Update();
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.StepXY(true, false, (float)SpeedXY);
        }
      }
    }
    private void buttonXMYP_KeyDown(object sender, KeyEventArgs e)
    {
      buttonXMYP.Update();
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.StepXY(false, true, (float)SpeedXY);
        }
      }
    }
    private void buttonXMYM_KeyDown(object sender, KeyEventArgs e)
    {
      buttonXMYM.Update();
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.StepXY(false, false, (float)SpeedXY);
        }
      }
    }

    /// <summary>
    /// Single-axis buttons call Step with the axis and a direction flag; X and Y use SpeedXY, just
    /// like the diagonals.
    /// </summary>
    private void buttonXPlus_MouseDown(object sender, MouseEventArgs e)
    {
      buttonXPlus.Update();
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.Step(MoveAxis.X, true, (float)SpeedXY);
      }
    }

    private void buttonXPlus_KeyDown(object sender, KeyEventArgs e)
    {
      buttonXPlus.Update();
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.Step(MoveAxis.X, true, (float)SpeedXY);
        }
      }
    }

    private void buttonXMinus_MouseDown(object sender, MouseEventArgs e)
    {
      buttonXMinus.Update();
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.Step(MoveAxis.X, false, (float)SpeedXY);
      }
    }

    private void buttonXMinus_KeyDown(object sender, KeyEventArgs e)
    {
      buttonXMinus.Update();
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.Step(MoveAxis.X, false, (float)SpeedXY);
        }
      }
    }

    /// <summary>
    /// Same start logic as the X handlers, but without the Update repaint.
    /// </summary>
    private void buttonYPlus_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.Step(MoveAxis.Y, true, (float)SpeedXY);
      }
    }

    private void buttonYPlus_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.Step(MoveAxis.Y, true, (float)SpeedXY);
        }
      }
    }

    private void buttonYMinus_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.Step(MoveAxis.Y, false, (float)SpeedXY);
      }
    }

    private void buttonYMinus_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.Step(MoveAxis.Y, false, (float)SpeedXY);
        }
      }
    }

    /// <summary>
    /// Z moves take their speed from spinEditZ through SpeedZ rather than from the XY speed.
    /// </summary>
    private void buttonZPlus_MouseDown(object sender, MouseEventArgs e)
    {
      buttonZPlus.Update();
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.Step(MoveAxis.Z, true, (float)SpeedZ);
      }
    }

    private void buttonZPlus_KeyDown(object sender, KeyEventArgs e)
    {
      buttonZPlus.Update();
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.Step(MoveAxis.Z, true, (float)SpeedZ);
        }
      }
    }

    private void buttonZMinus_MouseDown(object sender, MouseEventArgs e)
    {
      buttonZMinus.Update();
      if (myManualMove.Status != SMCStatus.Run)
      {
        myParent.Document.RunTime.Set(this);
        myManualMove.Step(MoveAxis.Z, false, (float)SpeedZ);
      }
    }

    private void buttonZMinus_KeyDown(object sender, KeyEventArgs e)
    {
      buttonZMinus.Update();
      if (e.KeyCode == Keys.Space)
      {
        if (myManualMove.Status != SMCStatus.Run)
        {
          myParent.Document.RunTime.Set(this);
          myManualMove.Step(MoveAxis.Z, false, (float)SpeedZ);
        }
      }
    }

    /// <summary>
    /// Unboxes the editor's EditValue as decimal, so it needs a boxed decimal there; null or any
    /// other boxed type throws. The handlers convert the result to float for ManualMove, so 12.5m
    /// becomes 12.5f.
    /// </summary>
    public decimal SpeedXY
    {
      get { return (decimal)spinEditXY.EditValue; }
      set { spinEditXY.Value = value; }
    }
    public decimal SpeedZ
    {
      get { return (decimal)spinEditZ.EditValue; }
      set { spinEditZ.Value = value; }
    }

    /// <summary>
    /// Write-only; the value goes straight into the shared SMC settings, not into this control.
    /// </summary>
    public int Acceleration
    {
      set { mySMC.ManualAdvanceAcceleration = value; }
    }

    /// <summary>
    /// Any key other than Space is ignored, so releasing some other key never stops a move.
    /// </summary>
    private void buttonSpaceUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode.Equals(Keys.Space))
      {
        myManualMove.Stop();
      }
    }
    /// <summary>
    /// Stops on release of any mouse button, matching the MouseDown handlers, which do not check
    /// which button was pressed either.
    /// </summary>
    private void buttonMouseUp(object sender, MouseEventArgs e)
    {
      myManualMove.Stop();
    }

    #region runtime
    /// <summary>
    /// Abort only stops a move that reports Run; otherwise it does nothing.
    /// </summary>
    public void Abort()
    {
      Terminate();
    }
    private void Terminate()
    {
      if (myManualMove.Status == SMCStatus.Run)
      {
        myManualMove.Stop();
      }
    }
    /// <summary>
    /// Returns at once without touching ManualMove, so a pause request leaves any running move
    /// going.
    /// </summary>
    public void Pause()
    {
      return;
    }

    /// <summary>
    /// Passes ManualMove's status straight through, so the runtime sees whatever the move reports.
    /// </summary>
    public SMCStatus Status
    {
      get { return myManualMove.Status; }
    }

    /// <summary>
    /// Fixed name under which this job is reported to the runtime.
    /// </summary>
    public string RunName
    {
      get { return "MoveControl"; }
    }
    #endregion runtime

    /// <summary>
    /// Asks the document's CoordinateAdmin to refresh its coordinates.
    /// </summary>
    public void Check()
    {
      myParent.Document.CoordinateAdmin.UpdateCoordinates();
    }

    /// <summary>
    /// Returns false in every case.
    /// </summary>
    public bool LockDialog
    {
      get { return false; }
    }

    /// <summary>
    /// Empty, as are TactMinus and Tact, so tact changes do nothing to a manual move.
    /// </summary>
    public void TactPlus()
    {
    }

    public void TactMinus()
    {
    }

    public void Tact(byte aPercent)
    {
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only on an explicit dispose and only when it exists, while
      // base.Dispose runs in every case.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveControl));
      spinEditZ = new SpinEdit();
      layoutControl = new DevExpress.XtraLayout.LayoutControl();
      labelControlZmm = new LabelControl();
      labelControlXYmmsec = new LabelControl();
      spinEditXY = new SpinEdit();
      buttonZMinus = new SimpleButton();
      buttonZPlus = new SimpleButton();
      buttonXPYM = new SimpleButton();
      buttonXMYM = new SimpleButton();
      buttonYMinus = new SimpleButton();
      buttonXMYP = new SimpleButton();
      buttonYPlus = new SimpleButton();
      buttonXPYP = new SimpleButton();
      buttonXPlus = new SimpleButton();
      buttonXMinus = new SimpleButton();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlGroupManualMove = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItemXmYp = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemYplus = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemZplus = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemXpYp = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemYminus = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemSpeedXY = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemSpeedZ = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemXminus = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemXmYm = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemXpYm = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemXplus = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemZminus = new DevExpress.XtraLayout.LayoutControlItem();
      emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      layoutControlItemZMMsec = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItemXYMMsec = new DevExpress.XtraLayout.LayoutControlItem();
      emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)spinEditZ.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
      layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)spinEditXY.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupManualMove).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXmYp).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemYplus).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemZplus).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXpYp).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemYminus).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemSpeedXY).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemSpeedZ).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXminus).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXmYm).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXpYm).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXplus).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemZminus).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemZMMsec).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXYMMsec).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
      SuspendLayout();
      // 
      // spinEditZ
      // 
      resources.ApplyResources(spinEditZ, "spinEditZ");
      spinEditZ.Name = "spinEditZ";
      spinEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
      spinEditZ.StyleController = layoutControl;
      // 
      // layoutControl
      // 
      layoutControl.Controls.Add(labelControlZmm);
      layoutControl.Controls.Add(labelControlXYmmsec);
      layoutControl.Controls.Add(spinEditZ);
      layoutControl.Controls.Add(spinEditXY);
      layoutControl.Controls.Add(buttonZMinus);
      layoutControl.Controls.Add(buttonZPlus);
      layoutControl.Controls.Add(buttonXPYM);
      layoutControl.Controls.Add(buttonXMYM);
      layoutControl.Controls.Add(buttonYMinus);
      layoutControl.Controls.Add(buttonXMYP);
      layoutControl.Controls.Add(buttonYPlus);
      layoutControl.Controls.Add(buttonXPYP);
      layoutControl.Controls.Add(buttonXPlus);
      layoutControl.Controls.Add(buttonXMinus);
      resources.ApplyResources(layoutControl, "layoutControl");
      layoutControl.Name = "layoutControl";
      layoutControl.Root = Root;
      // 
      // labelControlZmm
      // 
      resources.ApplyResources(labelControlZmm, "labelControlZmm");
      labelControlZmm.Name = "labelControlZmm";
      labelControlZmm.StyleController = layoutControl;
      // 
      // labelControlXYmmsec
      // 
      resources.ApplyResources(labelControlXYmmsec, "labelControlXYmmsec");
      labelControlXYmmsec.Name = "labelControlXYmmsec";
      labelControlXYmmsec.StyleController = layoutControl;
      // 
      // spinEditXY
      // 
      resources.ApplyResources(spinEditXY, "spinEditXY");
      spinEditXY.Name = "spinEditXY";
      spinEditXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
      spinEditXY.StyleController = layoutControl;
      // 
      // buttonZMinus
      // 
      buttonZMinus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonZMinus.ImageOptions.Image");
      resources.ApplyResources(buttonZMinus, "buttonZMinus");
      buttonZMinus.Name = "buttonZMinus";
      buttonZMinus.StyleController = layoutControl;
      // 
      // buttonZPlus
      // 
      buttonZPlus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonZPlus.ImageOptions.Image");
      resources.ApplyResources(buttonZPlus, "buttonZPlus");
      buttonZPlus.Name = "buttonZPlus";
      buttonZPlus.StyleController = layoutControl;
      // 
      // buttonXPYM
      // 
      buttonXPYM.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonXPYM.ImageOptions.Image");
      resources.ApplyResources(buttonXPYM, "buttonXPYM");
      buttonXPYM.Name = "buttonXPYM";
      buttonXPYM.StyleController = layoutControl;
      // 
      // buttonXMYM
      // 
      buttonXMYM.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonXMYM.ImageOptions.Image");
      resources.ApplyResources(buttonXMYM, "buttonXMYM");
      buttonXMYM.Name = "buttonXMYM";
      buttonXMYM.StyleController = layoutControl;
      // 
      // buttonYMinus
      // 
      buttonYMinus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonYMinus.ImageOptions.Image");
      resources.ApplyResources(buttonYMinus, "buttonYMinus");
      buttonYMinus.Name = "buttonYMinus";
      buttonYMinus.StyleController = layoutControl;
      // 
      // buttonXMYP
      // 
      buttonXMYP.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonXMYP.ImageOptions.Image");
      resources.ApplyResources(buttonXMYP, "buttonXMYP");
      buttonXMYP.Name = "buttonXMYP";
      buttonXMYP.StyleController = layoutControl;
      // 
      // buttonYPlus
      // 
      buttonYPlus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonYPlus.ImageOptions.Image");
      resources.ApplyResources(buttonYPlus, "buttonYPlus");
      buttonYPlus.Name = "buttonYPlus";
      buttonYPlus.StyleController = layoutControl;
      // 
      // buttonXPYP
      // 
      buttonXPYP.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonXPYP.ImageOptions.Image");
      resources.ApplyResources(buttonXPYP, "buttonXPYP");
      buttonXPYP.Name = "buttonXPYP";
      buttonXPYP.StyleController = layoutControl;
      // 
      // buttonXPlus
      // 
      buttonXPlus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonXPlus.ImageOptions.Image");
      resources.ApplyResources(buttonXPlus, "buttonXPlus");
      buttonXPlus.Name = "buttonXPlus";
      buttonXPlus.StyleController = layoutControl;
      // 
      // buttonXMinus
      // 
      buttonXMinus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonXMinus.ImageOptions.Image");
      resources.ApplyResources(buttonXMinus, "buttonXMinus");
      buttonXMinus.Name = "buttonXMinus";
      buttonXMinus.StyleController = layoutControl;
      // 
      // Root
      // 
      Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupManualMove });
      Root.Name = "Root";
      Root.Size = new System.Drawing.Size(359, 343);
      Root.TextVisible = false;
      // 
      // layoutControlGroupManualMove
      // 
      resources.ApplyResources(layoutControlGroupManualMove, "layoutControlGroupManualMove");
      layoutControlGroupManualMove.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemXmYp, layoutControlItemYplus, layoutControlItemZplus, layoutControlItemXpYp, layoutControlItemYminus, layoutControlItemSpeedXY, layoutControlItemSpeedZ, layoutControlItemXminus, layoutControlItemXmYm, layoutControlItemXpYm, layoutControlItemXplus, layoutControlItemZminus, emptySpaceItem1, emptySpaceItem2, layoutControlItemZMMsec, layoutControlItemXYMMsec, emptySpaceItem3 });
      layoutControlGroupManualMove.Location = new System.Drawing.Point(0, 0);
      layoutControlGroupManualMove.Name = "layoutControlGroupManualMove";
      layoutControlGroupManualMove.Size = new System.Drawing.Size(339, 323);
      // 
      // layoutControlItemXmYp
      // 
      layoutControlItemXmYp.Control = buttonXMYP;
      resources.ApplyResources(layoutControlItemXmYp, "layoutControlItemXmYp");
      layoutControlItemXmYp.Location = new System.Drawing.Point(0, 0);
      layoutControlItemXmYp.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemXmYp.Name = "layoutControlItemXmYp";
      layoutControlItemXmYp.Size = new System.Drawing.Size(88, 66);
      layoutControlItemXmYp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemXmYp.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemXmYp.TextVisible = false;
      // 
      // layoutControlItemYplus
      // 
      layoutControlItemYplus.Control = buttonYPlus;
      resources.ApplyResources(layoutControlItemYplus, "layoutControlItemYplus");
      layoutControlItemYplus.Location = new System.Drawing.Point(88, 0);
      layoutControlItemYplus.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemYplus.Name = "layoutControlItemYplus";
      layoutControlItemYplus.Size = new System.Drawing.Size(83, 66);
      layoutControlItemYplus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemYplus.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemYplus.TextVisible = false;
      // 
      // layoutControlItemZplus
      // 
      layoutControlItemZplus.Control = buttonZPlus;
      resources.ApplyResources(layoutControlItemZplus, "layoutControlItemZplus");
      layoutControlItemZplus.Location = new System.Drawing.Point(256, 0);
      layoutControlItemZplus.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemZplus.Name = "layoutControlItemZplus";
      layoutControlItemZplus.Size = new System.Drawing.Size(59, 66);
      layoutControlItemZplus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemZplus.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemZplus.TextVisible = false;
      // 
      // layoutControlItemXpYp
      // 
      layoutControlItemXpYp.Control = buttonXPYP;
      resources.ApplyResources(layoutControlItemXpYp, "layoutControlItemXpYp");
      layoutControlItemXpYp.Location = new System.Drawing.Point(171, 0);
      layoutControlItemXpYp.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemXpYp.Name = "layoutControlItemXpYp";
      layoutControlItemXpYp.Size = new System.Drawing.Size(85, 66);
      layoutControlItemXpYp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemXpYp.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemXpYp.TextVisible = false;
      // 
      // layoutControlItemYminus
      // 
      layoutControlItemYminus.Control = buttonYMinus;
      resources.ApplyResources(layoutControlItemYminus, "layoutControlItemYminus");
      layoutControlItemYminus.Location = new System.Drawing.Point(88, 128);
      layoutControlItemYminus.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemYminus.Name = "layoutControlItemYminus";
      layoutControlItemYminus.Size = new System.Drawing.Size(83, 69);
      layoutControlItemYminus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemYminus.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemYminus.TextVisible = false;
      // 
      // layoutControlItemSpeedXY
      // 
      layoutControlItemSpeedXY.Control = spinEditXY;
      resources.ApplyResources(layoutControlItemSpeedXY, "layoutControlItemSpeedXY");
      layoutControlItemSpeedXY.Location = new System.Drawing.Point(0, 233);
      layoutControlItemSpeedXY.Name = "layoutControlItemSpeedXY";
      layoutControlItemSpeedXY.Size = new System.Drawing.Size(273, 24);
      layoutControlItemSpeedXY.TextSize = new System.Drawing.Size(53, 13);
      // 
      // layoutControlItemSpeedZ
      // 
      layoutControlItemSpeedZ.Control = spinEditZ;
      resources.ApplyResources(layoutControlItemSpeedZ, "layoutControlItemSpeedZ");
      layoutControlItemSpeedZ.Location = new System.Drawing.Point(0, 257);
      layoutControlItemSpeedZ.Name = "layoutControlItemSpeedZ";
      layoutControlItemSpeedZ.Size = new System.Drawing.Size(273, 24);
      layoutControlItemSpeedZ.TextSize = new System.Drawing.Size(53, 13);
      // 
      // layoutControlItemXminus
      // 
      layoutControlItemXminus.Control = buttonXMinus;
      resources.ApplyResources(layoutControlItemXminus, "layoutControlItemXminus");
      layoutControlItemXminus.Location = new System.Drawing.Point(0, 66);
      layoutControlItemXminus.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemXminus.Name = "layoutControlItemXminus";
      layoutControlItemXminus.Size = new System.Drawing.Size(88, 62);
      layoutControlItemXminus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemXminus.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemXminus.TextVisible = false;
      // 
      // layoutControlItemXmYm
      // 
      layoutControlItemXmYm.Control = buttonXMYM;
      resources.ApplyResources(layoutControlItemXmYm, "layoutControlItemXmYm");
      layoutControlItemXmYm.Location = new System.Drawing.Point(0, 128);
      layoutControlItemXmYm.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemXmYm.Name = "layoutControlItemXmYm";
      layoutControlItemXmYm.Size = new System.Drawing.Size(88, 69);
      layoutControlItemXmYm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemXmYm.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemXmYm.TextVisible = false;
      // 
      // layoutControlItemXpYm
      // 
      layoutControlItemXpYm.Control = buttonXPYM;
      resources.ApplyResources(layoutControlItemXpYm, "layoutControlItemXpYm");
      layoutControlItemXpYm.Location = new System.Drawing.Point(171, 128);
      layoutControlItemXpYm.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemXpYm.Name = "layoutControlItemXpYm";
      layoutControlItemXpYm.Size = new System.Drawing.Size(85, 69);
      layoutControlItemXpYm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemXpYm.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemXpYm.TextVisible = false;
      // 
      // layoutControlItemXplus
      // 
      layoutControlItemXplus.Control = buttonXPlus;
      resources.ApplyResources(layoutControlItemXplus, "layoutControlItemXplus");
      layoutControlItemXplus.Location = new System.Drawing.Point(171, 66);
      layoutControlItemXplus.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemXplus.Name = "layoutControlItemXplus";
      layoutControlItemXplus.Size = new System.Drawing.Size(85, 62);
      layoutControlItemXplus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemXplus.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemXplus.TextVisible = false;
      // 
      // layoutControlItemZminus
      // 
      layoutControlItemZminus.Control = buttonZMinus;
      resources.ApplyResources(layoutControlItemZminus, "layoutControlItemZminus");
      layoutControlItemZminus.Location = new System.Drawing.Point(256, 128);
      layoutControlItemZminus.MinSize = new System.Drawing.Size(42, 40);
      layoutControlItemZminus.Name = "layoutControlItemZminus";
      layoutControlItemZminus.Size = new System.Drawing.Size(59, 69);
      layoutControlItemZminus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItemZminus.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemZminus.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      emptySpaceItem1.AllowHotTrack = false;
      emptySpaceItem1.Location = new System.Drawing.Point(0, 197);
      emptySpaceItem1.Name = "emptySpaceItem1";
      emptySpaceItem1.Size = new System.Drawing.Size(315, 36);
      emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem2
      // 
      emptySpaceItem2.AllowHotTrack = false;
      emptySpaceItem2.Location = new System.Drawing.Point(88, 66);
      emptySpaceItem2.Name = "emptySpaceItem2";
      emptySpaceItem2.Size = new System.Drawing.Size(83, 62);
      emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItemZMMsec
      // 
      layoutControlItemZMMsec.Control = labelControlZmm;
      resources.ApplyResources(layoutControlItemZMMsec, "layoutControlItemZMMsec");
      layoutControlItemZMMsec.Location = new System.Drawing.Point(273, 257);
      layoutControlItemZMMsec.Name = "layoutControlItemZMMsec";
      layoutControlItemZMMsec.Size = new System.Drawing.Size(42, 24);
      layoutControlItemZMMsec.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemZMMsec.TextVisible = false;
      // 
      // layoutControlItemXYMMsec
      // 
      layoutControlItemXYMMsec.Control = labelControlXYmmsec;
      resources.ApplyResources(layoutControlItemXYMMsec, "layoutControlItemXYMMsec");
      layoutControlItemXYMMsec.Location = new System.Drawing.Point(273, 233);
      layoutControlItemXYMMsec.Name = "layoutControlItemXYMMsec";
      layoutControlItemXYMMsec.Size = new System.Drawing.Size(42, 24);
      layoutControlItemXYMMsec.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItemXYMMsec.TextVisible = false;
      // 
      // emptySpaceItem3
      // 
      emptySpaceItem3.AllowHotTrack = false;
      emptySpaceItem3.Location = new System.Drawing.Point(256, 66);
      emptySpaceItem3.Name = "emptySpaceItem3";
      emptySpaceItem3.Size = new System.Drawing.Size(59, 62);
      emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // MoveControl
      // 
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      Controls.Add(layoutControl);
      Name = "MoveControl";
      resources.ApplyResources(this, "$this");
      ((System.ComponentModel.ISupportInitialize)spinEditZ.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
      layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)spinEditXY.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)Root).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupManualMove).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXmYp).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemYplus).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemZplus).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXpYp).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemYminus).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemSpeedXY).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemSpeedZ).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXminus).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXmYm).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXpYm).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXplus).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemZminus).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemZMMsec).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemXYMMsec).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
