/*
 * Hosts the form's drawing side panel: a navigation control raises function codes, and the
 * dispatcher swaps the panel's content for a matching edit control or runs a modal dialog and
 * calculation. Each edit control that is opened is kept in its own field. Those that raise an OK
 * event route it to simpleButtonClose_Click. That close path puts the navigation control back and
 * disposes, unsubscribes and clears whichever fields are set, stopping the editor mode each one
 * started. InitDrawing has to run first, because both the dispatcher and the close path rely on
 * myUserControlDrawingNav. A separate handler switches between emulator and simulation modes under
 * a lock.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.SMC5D;
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia
{
    public partial class NorraRiaApp : ToolbarForm, I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
    {
        /// <summary>
        /// Builds the navigation control once, wires its button event to the dispatcher and docks
        /// it to fill the drawing panel.
        /// </summary>
        public void InitDrawing()
        {
            // This instance is kept in a field and only detached, never disposed, when an edit
            // control takes over the panel, so the close path can re-add the same object.
            this.myUserControlDrawingNav = new UserControlDrawingNav();
            this.myUserControlDrawingNav.Init(this);
            this.myUserControlDrawingNav.OnButtonEventHandler += new UserControlDrawingNav.ButtonEventHandler(MyUserControlDrawingNav_OnButtonEventHandler);
            this.myUserControlDrawingNav.Dock = DockStyle.Fill;
            this.panelControlDrawing.Controls.Add(this.myUserControlDrawingNav);
            this.myUserControlDrawingNav.Show();
        }

        /// <summary>
        /// Exposes the shared navigation instance so other code can reach it without going through
        /// the panel's control collection.
        /// </summary>
        public UserControlDrawingNav NavBarToolpalette
        {
            get
            {
                return this.myUserControlDrawingNav;
            }
        }

        /// <summary>
        /// The null check lets this be called before InitDrawing has run without throwing.
        /// </summary>
        public void UpdateDrawNavigation()
        {
            if (this.myUserControlDrawingNav != null)
            {
                this.myUserControlDrawingNav.Update();
            }
        }

        /// <summary>
        /// Most branches follow one pattern: create an edit control with this form as owner, hook
        /// its OK event where it has one, empty the drawing panel and show the new control. Clear
        /// detaches controls without disposing them, so the navigation control survives and the
        /// close path can restore it. The final Focus() call is skipped when a rotate, copy or
        /// mirror prompt is declined, because those branches return early.
        /// </summary>
        private void MyUserControlDrawingNav_OnButtonEventHandler(object source, UserControlDrawingNav.Function aFunction)
        {
            switch (aFunction)
            {
                case UserControlDrawingNav.Function.NewFile:
                    New();
                    break;
                case UserControlDrawingNav.Function.OpenFile:
                    OpenFile();
                    break;
                case UserControlDrawingNav.Function.SaveFile:
                    // Saves straight to the document's current full path, with no file dialog.
                    myDocument.Save(myDocument.FullPath);
                    break;
                case UserControlDrawingNav.Function.InsertFile:
                    myDocument.Insert();
                    break;
                case UserControlDrawingNav.Function.Nesting:
                    {
                        // A new nesting control is created on every selection. The close path
                        // disposes it and drops the field, so the next selection starts fresh.
                        myNestingControl = new NestingControl();
                        myNestingControl.NestingCreator.OnButtonOkEventHandler += new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                        myNestingControl.Init(this, this.svgImageCollection);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myNestingControl);
                        myNestingControl.Show();
                    }
                    break;
                case UserControlDrawingNav.Function.DrawPosition:
                    {
                        // This control is the only one constructed with the form before its OK
                        // hook is attached to the inner DrawingMove object rather than the control
                        // itself.
                        myUserControlDrawCentre = new UserControlDrawCentre(this);
                        myUserControlDrawCentre.DrawingMove.OnButtonOkEventHandler += new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                        // Unlike the other branches, this removes only the navigation control
                        // instead of clearing the panel, so any other control already in it stays.
                        this.panelControlDrawing.Controls.Remove(this.myUserControlDrawingNav);
                        this.panelControlDrawing.Controls.Add(myUserControlDrawCentre);
                        myUserControlDrawCentre.Show();
                    }
                    break;
                case UserControlDrawingNav.Function.DrawRotate:
                    {
                        // For G-code documents, whose file type filter is "*.nc;*.ncp", rotating
                        // needs explicit consent. The answer is stored in the drawing settings, so
                        // once it is true later rotate, copy and mirror requests skip the prompt.
                        if (myDocument.FileType == "*.nc;*.ncp" && !this.myDocument.Settings.Drawing.AllowTurningMirror)
                        {
                            var dlg = new DlgMessageBoxAllowEditGCode(this);
                            dlg.ShowDialog(this);
                            // Rotate, copy and mirror all write to this one flag, so a consent
                            // given through any of the three prompts covers the other two.
                            this.myDocument.Settings.Drawing.AllowTurningMirror = dlg.AllowEditGCode;
                            if (this.myDocument.Settings.Drawing.AllowTurningMirror == false)
                            {
                                // Declining leaves the navigation control in place and returns
                                // before Focus() runs.
                                return;
                            }
                        }
                        // The OK event comes from the inner DrawingRotate object, and the close
                        // path unsubscribes from that same object.
                        myUserControlDrawRotate = new UserControlDrawRotate(this);
                        myUserControlDrawRotate.DrawingRotate.OnButtonOkEventHandler += new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawRotate);
                        myUserControlDrawRotate.Show();
                    }
                    break;
                case UserControlDrawingNav.Function.DrawCopy:
                    {
                        // This is the same G-code consent gate as rotate, sharing the
                        // AllowTurningMirror flag.
                        if (myDocument.FileType == "*.nc;*.ncp" && !this.myDocument.Settings.Drawing.AllowTurningMirror)
                        {
                            var dlg = new DlgMessageBoxAllowEditGCode(this);
                            dlg.ShowDialog(this);
                            this.myDocument.Settings.Drawing.AllowTurningMirror = dlg.AllowEditGCode;
                            if (this.myDocument.Settings.Drawing.AllowTurningMirror == false)
                            {
                                return;
                            }
                        }
                        // The hook goes on DrawingCopy, which the close path later detaches.
                        myUserControlDrawCopy = new UserControlDrawCopy(this);
                        myUserControlDrawCopy.DrawingCopy.OnButtonOkEventHandler += new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawCopy);
                        myUserControlDrawCopy.Show();
                    }
                    break;
                case UserControlDrawingNav.Function.DrawMirror:
                    {
                        // This is the same G-code consent gate as rotate and copy.
                        if (myDocument.FileType == "*.nc;*.ncp" && !this.myDocument.Settings.Drawing.AllowTurningMirror)
                        {
                            var dlg = new DlgMessageBoxAllowEditGCode(this);
                            dlg.ShowDialog(this);
                            this.myDocument.Settings.Drawing.AllowTurningMirror = dlg.AllowEditGCode;
                            if (this.myDocument.Settings.Drawing.AllowTurningMirror == false)
                            {
                                return;
                            }
                        }
                        // The OK hook is attached to the inner DrawingMirror object.
                        myUserControlDrawMirror = new UserControlDrawMirror(this);
                        myUserControlDrawMirror.DrawingMirror.OnButtonOkEventHandler += new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawMirror);
                        myUserControlDrawMirror.Show();
                    }
                    break;
                case UserControlDrawingNav.Function.DrawStretch:
                    {
                        myUserControlDrawStretch = new UserControlDrawStretch(this);
                        myUserControlDrawStretch.DrawingStretch.OnButtonOkEventHandler += new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                        // InitControl runs after the OK hook is attached and before the control
                        // enters the panel. It is the only branch that needs this extra
                        // initialisation step.
                        myUserControlDrawStretch.InitControl();
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawStretch);
                        myUserControlDrawStretch.Show();
                    }
                    break;
                case UserControlDrawingNav.Function.DrawRound:
                    {
                        myUserControlDrawRound = new UserControlDrawRound(this);
                        // Round, drill converter and borehole declare their own
                        // ButtonOkEventHandler delegate types, so the handler is wrapped in each
                        // control's type rather than AEdit's.
                        myUserControlDrawRound.OnButtonOkEventHandler += new UserControlDrawRound.ButtonOkEventHandler(ButtonOkEventHandler);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawRound);
                        myUserControlDrawRound.Show();
                    }
                    break;
                case UserControlDrawingNav.Function.DrawConvertPoints:
                    {
                        myUserControlDrawDrillConverter = new UserControlDrawDrillConverter(this);
                        myUserControlDrawDrillConverter.OnButtonOkEventHandler += new UserControlDrawDrillConverter.ButtonOkEventHandler(ButtonOkEventHandler);
                        // Document settings are pushed into the converter before it is shown. The
                        // close path pulls them back with UpdateFromDialog before disposing it, so
                        // edits persist.
                        myDocument.Dialog.UpdateToDialog(myUserControlDrawDrillConverter);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawDrillConverter);
                        myUserControlDrawDrillConverter.Show();
                    }
                    break;
                case UserControlDrawingNav.Function.ToolCorrection:
                    // Reuses the toolbar's radius button handler with null arguments, so no panel
                    // swap happens here.
                    BarButtonItemRadiusItemClick(null, null);
                    break;
                case UserControlDrawingNav.Function.ToolCorrectionSelectedPolyline:
                    // Switches the editor selector to point mode before showing the panel. This
                    // control has no OK event, so it is closed only through the close button.
                    SetSector(Editor.Selector.SelectorMode.Point);
                    myUserControlDrawRadiusSelected = new UserControlDrawRadiusSelected(this);
                    this.panelControlDrawing.Controls.Clear();
                    this.panelControlDrawing.Controls.Add(myUserControlDrawRadiusSelected);
                    myUserControlDrawRadiusSelected.Show();
                    break;
                case UserControlDrawingNav.Function.DrawBridge:
                    {
                        // There is no OK hook. The close path stops the editor's Bridge mode
                        // before disposing this control.
                        myUserControlDrawBridge = new UserControlDrawBridge(this);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawBridge);
                        myUserControlDrawBridge.Show();
                    }
                    break;

                case UserControlDrawingNav.Function.DrawInOut:
                    {
                        // The close path stops the editor's SetInOut mode when this control is
                        // dismissed.
                        myUserControlDrawInOut = new UserControlDrawInOut(this);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawInOut);
                        myUserControlDrawInOut.Show();
                    }
                    break;

                case UserControlDrawingNav.Function.DrawBorehole:
                    {
                        // Boreholes are picked with the selector in point mode.
                        SetSector(Editor.Selector.SelectorMode.Point);
                        myUserControlDrawBorehole = new UserControlDrawBorehole(this);
                        myUserControlDrawBorehole.OnButtonOkEventHandler += new UserControlDrawBorehole.ButtonOkEventHandler(ButtonOkEventHandler);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawBorehole);
                        myUserControlDrawBorehole.Show();
                    }
                    break;

                case UserControlDrawingNav.Function.DrawProperties:
                    {
                        // The selector mode depends on whether any radius corrections exist. For
                        // example, with three entries in the radius list selection works on radii,
                        // and with zero it falls back to points.
                        if (myCncEditor.GetRadius().List.Count > 0)
                        {
                            SetSector(Editor.Selector.SelectorMode.Radius);
                        }
                        else
                        {
                            SetSector(Editor.Selector.SelectorMode.Point);
                        }
                        myUserControlDrawProperties = new UserControlDrawProperties(this);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawProperties);
                        myUserControlDrawProperties.Show();
                    }
                    break;

                case UserControlDrawingNav.Function.DrawStartPoint:
                    {
                        // The selection menu stays disabled while the start point is edited. The
                        // close path re-enables it when it stops and disposes this control.
                        this.barSubItemTFormSelectionMenu.Enabled = false;
                        SetSector(Editor.Selector.SelectorMode.All);
                        myUserControlDrawStartPoint = new UserControlDrawStartPoint(this);
                        // Start is called before the control is added to the panel. Its matching
                        // Stop runs in the close path.
                        this.myUserControlDrawStartPoint.Start();
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawStartPoint);
                        myUserControlDrawStartPoint.Show();
                    }
                    break;

                case UserControlDrawingNav.Function.DrawPocket:
                    {
                        SetSector(Editor.Selector.SelectorMode.Point);
                        myUserControlDrawPocket = new UserControlDrawPocket(this);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawPocket);
                        myUserControlDrawPocket.Show();
                    }
                    break;

                case UserControlDrawingNav.Function.DrawRoute:
                    {
                        // The route dialog is modal and is disposed by the using block. The panel
                        // is never swapped for it.
                        using (var dlg = new DlgRoute())
                        {
                            myDocument.Dialog.UpdateToDialog(dlg);
                            dlg.Init(this);
                            // Settings are copied back from the dialog only on OK, and the
                            // optimisation is started after that copy so it sees the new values.
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                                var calc = new RouteOptimization(this);
                                myDocument.Dialog.UpdateFromDialog(dlg);
                                calc.Start();
                            }
                        }
                        break;
                    }

                case UserControlDrawingNav.Function.DrawShowWorkSequencing:
                    {
                        this.myUserControlDrawShowWorkSequencing = new UserControlDrawShowWorkSequencing(this);
                        // The control's Start runs before it is placed in the panel. The close
                        // path stops the editor's ShowWorkSequencing mode.
                        this.myUserControlDrawShowWorkSequencing.Start();
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawShowWorkSequencing);
                        myUserControlDrawShowWorkSequencing.Show();
                        break;
                    }

                case UserControlDrawingNav.Function.DrawPolylineAtBegin:
                    {
                        this.myUserControlDrawPolylineSequencingAtBegin = new UserControlDrawPolylineSequencingAtBegin(this);
                        // Selection is turned off while polyline start sequencing runs. The editor
                        // mode is started with true here and false for the at-end variant.
                        DisableSelect();
                        // The at-begin and at-end variants share WorkPolyStartEndSequencing, which
                        // the close path stops for either one.
                        this.myDocument.CncEditor.Edit.WorkPolyStartEndSequencing.Start(true);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(this.myUserControlDrawPolylineSequencingAtBegin);
                        this.myUserControlDrawPolylineSequencingAtBegin.Show();
                        break;
                    }

                case UserControlDrawingNav.Function.DrawPolylineAtEnd:
                    {
                        this.myUserControlDrawPolylineSequencingAtEnd = new UserControlDrawPolylineSequencingAtEnd(this);
                        DisableSelect();
                        // false selects the at-end variant of the same sequencing mode started
                        // with true above.
                        this.myDocument.CncEditor.Edit.WorkPolyStartEndSequencing.Start(false);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(this.myUserControlDrawPolylineSequencingAtEnd);
                        this.myUserControlDrawPolylineSequencingAtEnd.Show();
                        break;
                    }

                case UserControlDrawingNav.Function.DrawPolylineBevore:
                    {
                        // Nothing is started on the editor here, but the close path stops
                        // WorkPolySequencing when this control is dismissed.
                        this.myUserControlDrawPolylineSequencingBevore = new UserControlDrawPolylineSequencingBevore(this);
                        DisableSelect();
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(this.myUserControlDrawPolylineSequencingBevore);
                        this.myUserControlDrawPolylineSequencingBevore.Show();
                        break;
                    }

                case UserControlDrawingNav.Function.DrawWorkSequencing:
                    {
                        // While this control reports Start as true, the close path asks before
                        // aborting and does not restore the panel in that call.
                        this.myUserControlDrawSetWorkSequencing = new UserControlDrawSetWorkSequencing(this);
                        DisableSelect();
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(this.myUserControlDrawSetWorkSequencing);
                        this.myUserControlDrawSetWorkSequencing.Show();
                        break;
                    }

                case UserControlDrawingNav.Function.ToolCorrectionDelete:
                    {
                        // Correction deletion works on radii, so the selector is set to radius
                        // mode.
                        SetSector(Editor.Selector.SelectorMode.Radius);
                        myUserControlDrawCorrectionDelete = new UserControlDrawCorrectionDelete(this);
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlDrawCorrectionDelete);
                        myUserControlDrawCorrectionDelete.Show();
                    }
                    break;

                case UserControlDrawingNav.Function.Skalp:
                    {
                        // The dialog is filled from the document, then disposed by the using block
                        // whatever the outcome.
                        using (DlgSkalp dlg = new DlgSkalp(this))
                        {
                            myDocument.Dialog.UpdateToDlgSkalp(dlg);
                            // The scalp calculation runs only on OK and only for "*.plt"
                            // documents. For any other file type, or on cancel, changes made in
                            // the dialog are dropped and not copied back.
                            if (dlg.ShowDialog(this) == DialogResult.OK && this.Document.FileType == "*.plt")
                            {
                                myDocument.Dialog.UpdateFromDlgSkalp(dlg);
                                var calc = new SkalpCalculate(this);
                                calc.Create();
                            }
                        }
                    }
                    break;

                case UserControlDrawingNav.Function.TeachIn:
                    {
                        // The teach-in control comes from a cache rather than being newly created,
                        // so its state survives between visits.
                        myUserControlTeachIn = GetTeachIn();
                        this.panelControlDrawing.Controls.Clear();
                        this.panelControlDrawing.Controls.Add(myUserControlTeachIn);
                        myUserControlTeachIn.Show();
                    }
                    break;
            }
            // Returns focus to the form after any branch that did not return early.
            Focus();
        }

        /// <summary>
        /// Creates the teach-in control lazily on first use and fills it from the document settings
        /// once. Later calls return the same instance, because the close path never disposes or
        /// clears it.
        /// </summary>
        public UserControlTeachIn GetTeachIn()
        {
            if (myUserControlTeachIn == null)
            {
                this.myUserControlTeachIn = new UserControlTeachIn(this);
                myDocument.Dialog.UpdateToDialog(myUserControlTeachIn);
            }
            return myUserControlTeachIn;
        }

        /// <summary>
        /// Every edit control's OK event lands here, so confirming an edit closes it exactly as the
        /// close button does.
        /// </summary>
        private void ButtonOkEventHandler(object source)
        {
            simpleButtonClose_Click(null, null);
        }

        /// <summary>
        /// Restores the navigation control and tears down whatever edit controls are open. Each
        /// field that is set is disposed and nulled, and its OK hook and editor mode are released
        /// as well.
        /// </summary>
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // A work sequencing run in progress blocks the close. The user is asked whether to
            // abort it.
            if (myUserControlDrawSetWorkSequencing != null && myUserControlDrawSetWorkSequencing.Start)
            {
                if (ShowYesNo(Document.GetResourceString("norraRia_366"), MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    myUserControlDrawSetWorkSequencing.Abort();
                }
                // The method returns whether or not the user chose to abort, so the panel is
                // restored only on a later call.
                return;
            }
            // Teach-in values are saved back on every close that gets past the sequencing check,
            // even when the navigation control is already showing.
            if (myUserControlTeachIn != null)
            {
                myDocument.Dialog.UpdateFromDialog(myUserControlTeachIn);
            }
            // There is nothing to do when the panel is empty or its first control is already the
            // navigation control. For example, with a rotate control showing, Controls[0] is not
            // the navigation control, so the restore runs.
            if (this.panelControlDrawing.Controls.Count > 0)
            {
                if (this.panelControlDrawing.Controls[0] is UserControlDrawingNav)
                {
                    return;
                }
            }
            else
            {
                return;
            }
            // Invoke runs the rebuild on the UI thread, because this method is also reached from
            // OK events.
            this.Invoke(new Action(() =>
            {
                // BeginInit and EndInit bracket the panel's rebuild and all the disposals.
                this.panelControlDrawing.BeginInit();
                this.panelControlDrawing.Controls.Clear();
                this.panelControlDrawing.Controls.Add(this.myUserControlDrawingNav);
                this.myUserControlDrawingNav.Show();
                // The navigation control is re-added before any disposal, so the panel is never
                // left empty while the edit controls are torn down.
                if (this.myNestingControl != null)
                {
                    this.myNestingControl.Dispose();
                    // The unsubscribe builds a new delegate for the same method on the same
                    // target, which C# treats as equal to the one added, so the hook is removed.
                    this.myNestingControl.NestingCreator.OnButtonOkEventHandler -= new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                    this.myNestingControl = null;
                }
                if (this.myUserControlDrawCentre != null)
                {
                    this.myUserControlDrawCentre.Dispose();
                    this.myUserControlDrawCentre.DrawingMove.OnButtonOkEventHandler -= new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                    this.myUserControlDrawCentre = null;
                }
                if (this.myUserControlDrawRotate != null)
                {
                    this.myUserControlDrawRotate.Dispose();
                    this.myUserControlDrawRotate.DrawingRotate.OnButtonOkEventHandler -= new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                    this.myUserControlDrawRotate = null;
                }
                if (this.myUserControlDrawCopy != null)
                {
                    this.myUserControlDrawCopy.Dispose();
                    this.myUserControlDrawCopy.DrawingCopy.OnButtonOkEventHandler -= new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                    this.myUserControlDrawCopy = null;
                }
                if (this.myUserControlDrawMirror != null)
                {
                    this.myUserControlDrawMirror.Dispose();
                    this.myUserControlDrawMirror.DrawingMirror.OnButtonOkEventHandler -= new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                    this.myUserControlDrawMirror = null;
                }
                if (this.myUserControlDrawStretch != null)
                {
                    this.myUserControlDrawStretch.Dispose();
                    this.myUserControlDrawStretch.DrawingStretch.OnButtonOkEventHandler -= new AEdit.ButtonOkEventHandler(ButtonOkEventHandler);
                    this.myUserControlDrawStretch = null;
                }
                if (this.myUserControlDrawRound != null)
                {
                    this.myUserControlDrawRound.Dispose();
                    this.myUserControlDrawRound.OnButtonOkEventHandler -= new UserControlDrawRound.ButtonOkEventHandler(ButtonOkEventHandler);
                    this.myUserControlDrawRound = null;
                }
                if (this.myUserControlDrawDrillConverter != null)
                {
                    // Settings are read back from the converter before it is disposed, so its
                    // values outlive the control.
                    this.myDocument.Dialog.UpdateFromDialog(myUserControlDrawDrillConverter);
                    this.myUserControlDrawDrillConverter.Dispose();
                    this.myUserControlDrawDrillConverter.OnButtonOkEventHandler -= new UserControlDrawDrillConverter.ButtonOkEventHandler(ButtonOkEventHandler);
                    this.myUserControlDrawDrillConverter = null;
                }
                if (this.myUserControlDrawBorehole != null)
                {
                    this.myUserControlDrawBorehole.Dispose();
                    this.myUserControlDrawBorehole.OnButtonOkEventHandler -= new UserControlDrawBorehole.ButtonOkEventHandler(ButtonOkEventHandler);
                    this.myUserControlDrawBorehole = null;
                }
                if (this.myUserControlDrawBridge != null)
                {
                    // The editor's bridge mode is stopped before its control is disposed, so no
                    // editor mode is left running without its panel.
                    this.myDocument.CncEditor.Edit.Bridge.Stop();
                    myUserControlDrawBridge.Dispose();
                    this.myUserControlDrawBridge = null;
                }
                if (myUserControlDrawRadiusSelected != null)
                {
                    myUserControlDrawRadiusSelected.Dispose();
                    this.myUserControlDrawRadiusSelected = null;
                }
                if (myUserControlDrawPocket != null)
                {
                    myUserControlDrawPocket.Dispose();
                    this.myUserControlDrawPocket = null;
                }
                if (myUserControlDrawProperties != null)
                {
                    myUserControlDrawProperties.Dispose();
                    this.myUserControlDrawProperties = null;
                }
                if (myUserControlDrawStartPoint != null)
                {
                    // Stop pairs with the Start called when this control opened.
                    myUserControlDrawStartPoint.Stop();
                    myUserControlDrawStartPoint.Dispose();
                    this.myUserControlDrawStartPoint = null;
                    // This re-enables the selection menu that the start point branch disabled.
                    this.barSubItemTFormSelectionMenu.Enabled = true;
                }
                if (myUserControlDrawInOut != null)
                {
                    // The editor's in/out mode is ended together with its control.
                    this.myDocument.CncEditor.Edit.SetInOut.Stop();
                    myUserControlDrawInOut.Dispose();
                    this.myUserControlDrawInOut = null;
                }
                if (myUserControlDrawPolylineSequencingAtBegin != null)
                {
                    // The at-begin and at-end branches both stop the shared
                    // WorkPolyStartEndSequencing mode.
                    this.myDocument.CncEditor.Edit.WorkPolyStartEndSequencing.Stop();
                    myUserControlDrawPolylineSequencingAtBegin.Dispose();
                    this.myUserControlDrawPolylineSequencingAtBegin = null;
                }
                if (myUserControlDrawPolylineSequencingAtEnd != null)
                {
                    this.myDocument.CncEditor.Edit.WorkPolyStartEndSequencing.Stop();
                    myUserControlDrawPolylineSequencingAtEnd.Dispose();
                    this.myUserControlDrawPolylineSequencingAtEnd = null;
                }
                if (myUserControlDrawShowWorkSequencing != null)
                {
                    this.myDocument.CncEditor.Edit.ShowWorkSequencing.Stop();
                    myUserControlDrawShowWorkSequencing.Dispose();
                    this.myUserControlDrawShowWorkSequencing = null;
                }
                if (myUserControlDrawPolylineSequencingBevore != null)
                {
                    // This stops WorkPolySequencing, the mode tied to the before-sequencing
                    // control.
                    this.myDocument.CncEditor.Edit.WorkPolySequencing.Stop();
                    myUserControlDrawPolylineSequencingBevore.Dispose();
                    this.myUserControlDrawPolylineSequencingBevore = null;
                }
                if (myUserControlDrawSetWorkSequencing != null)
                {
                    // The editor's work sequencing is aborted, not stopped, when its control goes
                    // away. The Start check at the top has already handled a run the user chose to
                    // keep.
                    this.myDocument.CncEditor.Edit.WorkSequencing.Abort();
                    myUserControlDrawSetWorkSequencing.Dispose();
                    this.myUserControlDrawSetWorkSequencing = null;
                }
                if (myUserControlDrawCorrectionDelete != null)
                {
                    this.myUserControlDrawCorrectionDelete.Dispose();
                    this.myUserControlDrawCorrectionDelete = null;
                }
                // Ends the rebuild started with BeginInit.
                this.panelControlDrawing.EndInit();
            }));
        }

        /// <summary>
        /// Toggles between emulator and simulation modes depending on what the document's connector
        /// currently reports.
        /// </summary>
        private void barCheckItemEmulator_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The lock on ThisObj keeps the mode switch from interleaving with other code that
            // locks the same object.
            lock (ThisObj)
            {
                // When the connector is the emulator, any emulator dialog is closed, simulation is
                // disabled and the handwheel and joystick are set up again. Otherwise simulation
                // is turned on.
                if (myDocument.Connector.IsEmulator())
                {
                    if (myDlgEmulatorControl != null)
                    {
                        // The emulator dialog must be closed on the UI thread.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.myDlgEmulatorControl.Close();
                        }));
                        // The field is cleared after the close so a later toggle does not try to
                        // close the same dialog again.
                        myDlgEmulatorControl = null;
                    }
                    // The hand inputs are re-initialised only after simulation has been disabled.
                    SimulationDisable(false);
                    InitHandwheel();
                    InitJoystick();
                }
                else
                {
                    // In the other state only simulation is enabled, and the emulator dialog field
                    // is left untouched.
                    SimulationEnable();
                }
            }
        }
    }
}
