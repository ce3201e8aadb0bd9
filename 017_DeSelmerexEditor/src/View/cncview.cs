/*
 * Renders the CNC editor's drawing area into bitmaps and manages zoom, overlay symbols and the
 * mouse cursor. BitmapCreator keeps an ordered list of layer drawers that paint, one after
 * another, into a back bitmap; after a full pass the back and front bitmaps swap and the front one
 * becomes the PictureBox image. A full pass runs either synchronously on the UI thread (Redraw) or
 * on a worker task (RedrawAsync), and both hold the same lock while painting; overlay requests
 * such as the crosses only pass the current front bitmap to Progress and Symbol. CncView adds zoom
 * handling: each Draw case sets the calculation's zoom type and drawing bounds, then starts an
 * asynchronous pass. CursorLook shows a wait cursor when such a pass starts and restores the saved
 * cursor on the first SetCursorLook call after DisableWait.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.Selector.Drawing;
using De.Selmerex.Editor.View.Basics;
using De.Selmerex.Editor.View.Symbols;
using De.Selmerex.SMC5D.Settings.Laser;
using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Threading;
using System.Threading.Tasks;

namespace De.Selmerex.Editor.View
{
    /// <summary>
    /// Owns the two bitmaps and all layer drawers; subclasses set the overlay positions and flags
    /// through the protected fields and then request a paint through the Redraw methods.
    /// </summary>
    public class BitmapCreator
    {
        /// <summary>
        /// Front buffer, the bitmap last handed to the PictureBox; overlay commands and ShowBitmap
        /// work on this one.
        /// </summary>
        private Bitmap myBitmap;
        /// <summary>
        /// Back buffer: every full pass clears and paints into this one, then it trades places with
        /// myBitmap.
        /// </summary>
        private Bitmap myBackBitmap;
        protected CncEditor myCncEditor;
        /// <summary>
        /// Shared by cross 1 and the tangential symbol, because both are drawn at myCross1Position.
        /// </summary>
        protected bool myRotate1;
        protected bool myRotate2;
        protected bool myRotate3;
        /// <summary>
        /// Passed to CreateEmbossing in place of a rotation flag.
        /// </summary>
        protected bool myEmbossingDown;
        private Symbol mySymbol;

        /// <summary>
        /// Used by both the cross 1 and the tangential overlay.
        /// </summary>
        protected PointD3D myCross1Position = new PointD3D(0, 0, 0);
        /// <summary>
        /// Used by both the cross 2 and the embossing overlay, so setting one moves the other.
        /// </summary>
        protected PointD3D myCross2Position = new PointD3D(0, 0, 0);
        protected PointD3D myAggregatPosition = new PointD3D(0, 0, 0);
        private SelectorDrawing mySelectorDrawing;

        private Basics.Vector myVector;
        private Basics.Vector myRadiusVector;

        private Drill myDrill;

        protected Progress myProgress;

        private VHScrollBar myVHScrollBar;

        /// <summary>
        /// Command codes for DrawB; the unnamed value 0 means a full synchronous redraw, so these
        /// must stay distinct from 0 and from each other.
        /// </summary>
        private const int C_DrawBitmap = 97;
        private const int C_DrawCross1 = 98;
        private const int C_DrawCross2 = 99;
        private const int C_DrawEmbossing = 100;
        private const int C_DrawTangential = 101;
        private const int C_DrawAggregat = 102;

        /// <summary>
        /// Layer drawers in paint order; every element must implement I_BitmapCreator, because both
        /// full passes cast to it.
        /// </summary>
        private ArrayList myDrawList = new ArrayList();
        public delegate void Action();

        /// <summary>
        /// Replaced by each RedrawAsync call, so only the newest asynchronous pass can reach its
        /// swap.
        /// </summary>
        private CancellationTokenSource myRedrawCts;
        /// <summary>
        /// Held for a whole full pass by the worker task and by the synchronous case 0, so two
        /// passes never paint the back buffer at the same time.
        /// </summary>
        private readonly object myDrawLock = new object();

        public BitmapCreator(CncEditor aCncEditor, PointD3D aCrossPosition)
        {
            #region Constructor
            myCncEditor = aCncEditor;

            myCross1Position = aCrossPosition;
            // Cross 1 keeps the caller's object itself, while cross 2 starts from the result of
            // Clone().
            myCross2Position = (PointD3D)aCrossPosition.Clone();

            myVHScrollBar = new VHScrollBar(myCncEditor);
            myProgress = new Progress(myCncEditor);

            myVector = new Basics.Vector(myCncEditor, true, true);
            myDrill = new Drill(myCncEditor);

            mySymbol = new Symbol(myCncEditor);
            mySelectorDrawing = new SelectorDrawing(myCncEditor);

            // A second vector layer built like myVector but flagged to draw its polygon list from
            // radius data.
            myRadiusVector = new Basics.Vector(myCncEditor, true, true);
            myRadiusVector.DrawPolygonListFromRadius = true;

            // Must run last, because the list holds the drawers created above.
            SetDrawArrayList();
            #endregion
        }
        /// <summary>
        /// Each drawer paints onto the same bitmap in list order, so later entries cover earlier
        /// ones: the area and material lie at the bottom, the selector drawing on top.
        /// </summary>
        private void SetDrawArrayList()
        {
            #region SetDrawArrayList()
            myDrawList.Add(new View.Basics.Area(myCncEditor));
            myDrawList.Add(new View.Basics.Material(myCncEditor));
            myDrawList.Add(new View.Basics.LaserEngravingArea(myCncEditor));
            myDrawList.Add(new View.Basics.Raster(myCncEditor));
            myDrawList.Add(new View.Basics.Vacuum(myCncEditor));
            myDrawList.Add(myVector);
            myDrawList.Add(myRadiusVector);
            myDrawList.Add(myDrill);
            myDrawList.Add(new View.Basics.RestrictedArea(myCncEditor));
            myDrawList.Add(new View.Basics.AutoTool(myCncEditor));
            myDrawList.Add(myProgress);
            myDrawList.Add(new View.Basics.Scan(myCncEditor));
            myDrawList.Add(new View.Basics.RotateAxis(myCncEditor));
            myDrawList.Add(mySymbol);
            myDrawList.Add(mySelectorDrawing);
            #endregion
        }

        public Progress Progress
        {
            get { return myProgress; }
        }
        public SelectorDrawing SelectorDrawing
        {
            get { return mySelectorDrawing; }
        }

        #region Scroll
        public VHScrollBar VHScrollBar
        {
            get { return myVHScrollBar; }
        }
        #endregion

        /// <summary>
        /// Only myVector and myDrill get the fixed colour; myRadiusVector keeps its own colour
        /// handling.
        /// </summary>
        public void SetColor(int aArgb)
        {
            SetVectorColor(aArgb);
            SetDrillColor(aArgb);
        }
        public void SetVectorColor(int aArgb)
        {
            myVector.Argb = aArgb;
            myVector.SameColor = true;
        }
        public void SetDrillColor(int aArgb)
        {
            myDrill.Argb = aArgb;
            myDrill.SameColor = true;
        }
        /// <summary>
        /// Vector tool colours go to both vector layers so plain and radius vectors stay coloured
        /// alike.
        /// </summary>
        public void AddVectorTxxColorTypical(byte aTxx)
        {
            #region AddVectorTxxColorTypical(int aTxx)
            myVector.AddTxxColorTypical(aTxx);
            myRadiusVector.AddTxxColorTypical(aTxx);
            #endregion
        }
        public void ClearVectorTxxColorTypical()
        {
            #region ClearVectorTxxColorTypical()
            myVector.ClearVectorTxxColorTypical();
            myRadiusVector.ClearVectorTxxColorTypical();
            #endregion
        }
        /// <summary>
        /// Drill colours are kept apart from the vector lists and are not cleared by
        /// ClearVectorTxxColorTypical.
        /// </summary>
        public void AddDrillTxxColorTypical(byte aTxx)
        {
            #region AddDrillTxxColorTypical(int aTxx)
            myDrill.ColorTypical.TxxColorTypicalList.Add(aTxx);
            #endregion
        }
        public void ClearDrillTxxColorTypical()
        {
            #region ClearDrillTxxColorTypical()
            myDrill.ColorTypical.Clear();
            #endregion
        }

        /// <summary>
        /// Pause mode marks all three geometry layers and gives them one common colour.
        /// </summary>
        public void SetPauseView(int aArgb)
        {
            #region SetPauseView()
            myVector.Pause = true;
            myRadiusVector.Pause = true;
            myDrill.Pause = true;

            myVector.Argb = aArgb;
            myRadiusVector.Argb = aArgb;
            myDrill.Argb = aArgb;
            #endregion
        }
        /// <summary>
        /// Only the Pause flags are reset; the Argb set by SetPauseView stays in place until
        /// another colour call replaces it.
        /// </summary>
        public void DelPauseView()
        {
            #region DelPauseView()
            myVector.Pause = false;
            myRadiusVector.Pause = false;
            myDrill.Pause = false;
            #endregion
        }

        /// <summary>
        /// Switches off the single-colour mode on all three layers, including myRadiusVector, which
        /// SetColor never switches on.
        /// </summary>
        public void SetToolColor()
        {
            #region SetToolColor()
            myVector.SameColor = false;
            myRadiusVector.SameColor = false;
            myDrill.SameColor = false;
            #endregion
        }

        /// <summary>
        /// Cancels the asynchronous pass first, so a worker pass that has not swapped yet sees its
        /// token cancelled after the await and drops its result instead of covering this one.
        /// </summary>
        public void Redraw()
        {
            CancelRedraw();
            ThreadLock(0, null);
        }

        /// <summary>
        /// Paints a full pass on a worker task, then swaps buffers; when started on the UI thread,
        /// the code after the await resumes there, so the PictureBox is touched on its own thread.
        /// </summary>
        public async void RedrawAsync()
        {
            if (myCncEditor.PictureBox.IsDisposed)
                return;

            // A newer request makes any running pass stop at its next token check.
            myRedrawCts?.Cancel();
            myRedrawCts = new CancellationTokenSource();
            // The token is copied locally so that this pass keeps checking its own source even
            // after a later call replaces myRedrawCts.
            var token = myRedrawCts.Token;


            try
            {
                bool ok = await Task.Run(() =>
                {
                    lock (myDrawLock)
                    {
                        // Cancellation is checked before sizing the buffer, after it and before
                        // each drawer, so a stale pass stops within one layer.
                        if (token.IsCancellationRequested)
                            return false;

                        CreateBackBuffer();
                        if (token.IsCancellationRequested)
                            return false;

                        try
                        {
                            foreach (var drawer in myDrawList)
                            {
                                if (token.IsCancellationRequested)
                                    return false;

                                ((I_BitmapCreator)drawer).Draw(myBackBitmap);
                            }
                        }
                        catch
                        {
                        }
                        return true;
                    }
                });

                // A cancelled pass leaves both buffers unswapped, so the previous image stays on
                // screen.
                if (!ok || token.IsCancellationRequested)
                    return;
                if (myCncEditor.PictureBox.IsDisposed)
                    return;
                var pb = myCncEditor.PictureBox;
                // A collapsed PictureBox, for example a minimised window, keeps the old image.
                if (pb.Width <= 0 || pb.Height <= 0)
                    return;

                // After the swap, the freshly painted bitmap is shown and the previous front
                // bitmap becomes the next back buffer.
                var temp = myBitmap;
                myBitmap = myBackBitmap;
                myBackBitmap = temp;

                var oldImage = myCncEditor.PictureBox.Image;
                myCncEditor.PictureBox.Image = myBitmap;

                // Usually the old image is the new back buffer, which is kept for reuse; only an
                // image that is neither buffer, such as one set elsewhere, is disposed here.
                if (oldImage != null && oldImage != myBitmap && oldImage != myBackBitmap)
                    oldImage.Dispose();

                // Scroll bars follow the new image, and the wait request is ended so the next
                // SetCursorLook call restores the cursor.
                myVHScrollBar.SetPosition();
                myCncEditor.View.CursorLook.DisableWait();

            }
            catch
            {
            }
        }

        public void CancelRedraw()
        {
            myRedrawCts?.Cancel();
        }
        /// <summary>
        /// Copies the current front bitmap onto the given Graphics at (0, 0); nothing is drawn
        /// while myBitmap is still null.
        /// </summary>
        protected void ShowBitmap(System.Drawing.Graphics aGraphics)
        {
            #region ShowBitmap()
            ThreadLock(C_DrawBitmap, aGraphics);
            #endregion
        }
        public void RedrawCross1()
        {
            #region RedrawCross1()
            ThreadLock(C_DrawCross1, null);
            #endregion
        }
        public void RedrawCross2()
        {
            #region RedrawCross2()
            ThreadLock(C_DrawCross2, null);
            #endregion
        }
        public void RedrawAggregat()
        {
            #region RedrawAggregat()
            ThreadLock(C_DrawAggregat, null);
            #endregion
        }
        public void RedrawTangential()
        {
            #region RedrawTangential()
            ThreadLock(C_DrawTangential, null);
            #endregion
        }
        public void RedrawEmbossing()
        {
            #region RedrawEmbossing()
            ThreadLock(C_DrawEmbossing, null);
            #endregion
        }
        /// <summary>
        /// Runs DrawB on the UI thread: from another thread BeginInvoke queues it and returns at
        /// once, so the paint happens later; a disposed PictureBox skips the request.
        /// </summary>
        private void ThreadLock(int aCommand, System.Drawing.Graphics aGraphics)
        {
            #region ThreadLock()
            if (!myCncEditor.PictureBox.IsDisposed)
            {
                if (myCncEditor.InvokeRequired)
                    myCncEditor.BeginInvoke(new Action(delegate
                    {
                        DrawB(aCommand, aGraphics);
                    }));
                else
                    DrawB(aCommand, aGraphics);
            }
            #endregion
        }

        /// <summary>
        /// Dispatches one command: 0 builds a full image, C_DrawBitmap paints it out, the others
        /// add one overlay symbol to the front bitmap. Any exception ends the command silently.
        /// </summary>
        private void DrawB(int aCommand, System.Drawing.Graphics aGraphics)
        {
            #region DrawB()
            try
            {
                // A zero-sized PictureBox skips every command, including a plain ShowBitmap.
                if (myCncEditor.PictureBox.Width > 0 && myCncEditor.PictureBox.Height > 0)
                {
                    
                    switch (aCommand)
                    {
                        // Synchronous full pass: same steps as RedrawAsync without cancellation
                        // checks, all inside the lock.
                        case 0:
                            lock (myDrawLock)
                            {
                                CreateBackBuffer();
                                DrawBitmapSync();

                                var temp = myBitmap;
                                myBitmap = myBackBitmap;
                                myBackBitmap = temp;

                                var oldImage = myCncEditor.PictureBox.Image;
                                myCncEditor.PictureBox.Image = myBitmap;

                                if (oldImage != null && oldImage != myBitmap && oldImage != myBackBitmap)
                                    oldImage.Dispose();

                                myVHScrollBar.SetPosition();
                                myCncEditor.View.CursorLook.DisableWait();
                            }
                            break;

                        case C_DrawBitmap: if (myBitmap != null)
                                aGraphics.DrawImage(myBitmap, 0, 0);
                            break;

                        // Cross 1, aggregate and embossing first let Progress update the front
                        // bitmap before their symbol is added below.
                        case C_DrawCross1: myProgress.DrawDiference(myBitmap);
                            break;

                        case C_DrawAggregat: myProgress.DrawDiference(myBitmap);
                            break;

                        case C_DrawEmbossing: myProgress.DrawDiference(myBitmap);
                            break;

                        // Cross 2 and the tangential symbol skip the Progress step and only get
                        // their symbol below.
                        case C_DrawCross2: break;

                        case C_DrawTangential: break;
                    }

                    // Each symbol reads the position and flag fields that the matching CncView
                    // Draw method stored just before requesting the command.
                    if (myBitmap != null)
                    {
                        if (aCommand == C_DrawCross1)
                            mySymbol.CreateCross1(myBitmap, myCross1Position, myRotate1);

                        if (aCommand == C_DrawTangential)
                            mySymbol.CreateTangential(myBitmap, myCross1Position, myRotate1);

                        if (aCommand == C_DrawCross2)
                            mySymbol.CreateCross2(myBitmap, myCross2Position, myRotate2);

                        if (aCommand == C_DrawAggregat)
                            mySymbol.CreateAgregat(myBitmap, myAggregatPosition, myRotate3);

                        if (aCommand == C_DrawEmbossing)
                            mySymbol.CreateEmbossing(myBitmap, myCross2Position, myEmbossingDown);
                    }
                }
            }
            catch {}
            #endregion
        }

        /// <summary>
        /// Runs every drawer over the back buffer; an exception in one drawer skips the ones after
        /// it.
        /// </summary>
        private void DrawBitmapSync()
        {
            #region DrawBitmapSync()
            try
            {
                foreach (I_BitmapCreator tCreator in myDrawList)
                    tCreator.Draw(myBackBitmap);
            }
            catch {}
            #endregion
        }
        /// <summary>
        /// Sizes the back buffer from myVector.GetSize(); on a zero width or height nothing
        /// changes, so the previous buffer, or null, stays.
        /// </summary>
        private void CreateBackBuffer()
        {
            Size size = myVector.GetSize();
            if (size.Width > 0 && size.Height > 0)
            {
                // A new bitmap is only made when the size changes, e.g. a resize from 800x600 to
                // 1024x768; equal sizes reuse the buffer.
                if (myBackBitmap == null || myBackBitmap.Width != size.Width || myBackBitmap.Height != size.Height)
                {
                    myBackBitmap?.Dispose();
                    myBackBitmap = new Bitmap(size.Width, size.Height);
                }

                // Clearing with the view background colour removes the previous frame before the
                // layers paint again.
                using (Graphics g = Graphics.FromImage(myBackBitmap))
                    g.Clear(Color.FromArgb(myCncEditor.Settings.View.BackColor));
            }
        }


    }

    /// <summary>
    /// Adds zoom bounds, mouse-capture zoom, overlay placement, laser settings and the cursor
    /// helper to BitmapCreator.
    /// </summary>
    public class CncView : BitmapCreator
    {
        private MouseCapture myMouseCapture;
        private CursorLook myCursorLook;
        private bool myZoomWindow;
        private LaserListSettings myLaserListSettings = null;

        public CncView(CncEditor aCncEditor, MouseCapture aMouseCapture, PointD3D aCrossPosition)
                  : base(aCncEditor, aCrossPosition)
        {
            #region Constructor
            myMouseCapture = aMouseCapture;
            myCursorLook = new CursorLook(aCncEditor);
            #endregion
        }

        /// <summary>
        /// Machine bounds run from (0, 0) to the axis lengths; the argument order is max X, max Y,
        /// min X, min Y.
        /// </summary>
        public void SetMaxMinMachine()
        {
            #region SetMaxMinMachine()
            myCncEditor.Calculation.SetDrawMaxMinXY(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y, 0, 0);
            #endregion
        }

        public CursorLook CursorLook
        {
            get { return myCursorLook; }
        }

        /// <summary>
        /// Bounds are the material rectangle from the material zero plus offset; e.g. zero (10,
        /// 20), size 500x300, offset (5, 5) gives max (515, 325) and min (15, 25).
        /// </summary>
        public void SetMaxMinMaterial()
        {
            #region SetMaxMinMaterial()
            Position position = myCncEditor.Edit.Positions.GetZeroMaterial();

            myCncEditor.Calculation.SetDrawMaxMinXY(position.X + myCncEditor.Settings.Material.Size.X + myCncEditor.Settings.MaterialOffset.X,
                                                    position.Y + myCncEditor.Settings.Material.Size.Y + myCncEditor.Settings.MaterialOffset.Y,
                                                    position.X + myCncEditor.Settings.MaterialOffset.X,
                                                    position.Y + myCncEditor.Settings.MaterialOffset.Y);
            #endregion
        }
        /// <summary>
        /// Bounds are the captured rectangle: X 100, Y 50, width 200, height 80 give max (300, 130)
        /// and min (100, 50).
        /// </summary>
        public void SetMaxMinMouseCapture(MouseCapture aMouseCapture)
        {
            #region SetMaxMinMouseCapture()
            myCncEditor.Calculation.SetDrawMaxMinXY(aMouseCapture.ReadyMouseCapture.X + aMouseCapture.ReadyMouseCapture.Width,
                                                    aMouseCapture.ReadyMouseCapture.Y + aMouseCapture.ReadyMouseCapture.Height,
                                                    aMouseCapture.ReadyMouseCapture.X, aMouseCapture.ReadyMouseCapture.Y);
            #endregion
        }

        public void SetMM(bool aMM)
        {
            myCncEditor.Calculation.Millimeter = aMM;
        }
        public void SetAbsolut(bool aAbsolut)
        {
            myCncEditor.Calculation.Absolut = aAbsolut;
        }

        /// <summary>
        /// Coordinates are given relative to the zero position; without one, (0, 0) is used as
        /// origin.
        /// </summary>
        public string GetCoordinates(System.Drawing.Point aMouse)
        {
            #region GetCoordinates()
            Position position = myCncEditor.Edit.Positions.GetZero();

            if (position != null)
                return myCncEditor.Calculation.GetCoordinate(aMouse, new PointD(position.X, position.Y));

            return myCncEditor.Calculation.GetCoordinate(aMouse, new PointD(0, 0));
            #endregion
        }

        /// <summary>
        /// Leaves zoom-window mode: default cursor look, mouse capture off.
        /// </summary>
        public void DelZoomWindow()
        {
            #region DelZoomWindow()
            myCncEditor.View.CursorLook.Look = CursorLook.LookType.DefaultCursor;
            myMouseCapture.Capture(false);
            myZoomWindow = false;
            #endregion
        }
        /// <summary>
        /// A selection being shown is cleared first and the view repainted, then the mouse is
        /// captured to draw the zoom rectangle.
        /// </summary>
        public void SetZoomWindow()
        {
            #region SetZoomWindow()
            if (myCncEditor.Edit.SelectorRectPreparer.DisableSelector())
                myCncEditor.View.Draw(Drawing.Redraw);

            myMouseCapture.Capture(true);
            myZoomWindow = true;
            #endregion
        }

        public bool IsZoomWindow
        {
            get
            {
                return myZoomWindow;
            }
        }

        public MouseCapture MouseCapture
        {
            get
            {
                return myMouseCapture;
            }
        }
        public void SetCentreDraw(PointF aPoint)
        {
            myCncEditor.Calculation.SetCentreDraw(aPoint);
        }
        /// <summary>
        /// Stores position and rotation first, because DrawB reads these fields when it runs,
        /// possibly later through BeginInvoke.
        /// </summary>
        public void DrawCross1(PointD3D aCrossLocation, bool aRotate)
        {
            #region DrawCross1()
            myCross1Position = aCrossLocation;
            myRotate1 = aRotate;
            RedrawCross1();
            #endregion
        }
        public void DrawCross2(PointD3D aCrossLocation, bool aRotate)
        {
            #region DrawCross2()
            myCross2Position = aCrossLocation;
            myRotate2 = aRotate;
            RedrawCross2();
            #endregion
        }
        public void DrawAggregat(PointD3D aAgregatLocation, bool aRotate)
        {
            #region DrawAggregat()
            myAggregatPosition = aAgregatLocation;
            myRotate3 = aRotate;
            RedrawAggregat();
            #endregion
        }
        /// <summary>
        /// Shares myCross2Position with cross 2, so embossing and cross 2 always appear at the same
        /// place.
        /// </summary>
        public void DrawEmbossing(PointD3D aCrossLocation, bool aDown)
        {
            #region DrawEmbossing()
            myCross2Position = aCrossLocation;
            myEmbossingDown = aDown;
            RedrawEmbossing();
            #endregion
        }
        /// <summary>
        /// Shares myCross1Position and myRotate1 with cross 1.
        /// </summary>
        public void DrawTangential(PointD3D aCrossLocation, bool aRotate)
        {
            #region DrawTangential()
            myCross1Position = aCrossLocation;
            myRotate1 = aRotate;
            RedrawTangential();
            #endregion
        }
        /// <summary>
        /// EnableWait plus SetCursorLook switch to the wait cursor before the pass starts;
        /// RedrawAsync later calls DisableWait.
        /// </summary>
        private void StartRedrawAsync()
        {
            myCncEditor.View.CursorLook.EnableWait();
            myCncEditor.View.CursorLook.SetCursorLook();
            RedrawAsync();
        }
        public void KillThreadRedraw()
        {
            CancelRedraw();
        }

        /// <summary>
        /// Redraws with the current zoom type; the cast maps ZoomType to Drawing by number, so both
        /// enums must line up.
        /// </summary>
        public void Draw()
        {
            Draw((Drawing)myCncEditor.Calculation.Type);
        }

        /// <summary>
        /// With neither vectors nor drills, the view falls back to machine bounds; otherwise the
        /// bounds enclose all vectors and drills.
        /// </summary>
        public void SetEmpty()
        {
            if (!myCncEditor.GetVectors().IsData() && !myCncEditor.GetDrills().IsData())
            {
                myCncEditor.Calculation.Type = Utility.Formulary.Calculation.ZoomType.ZoomMachine;
                SetMaxMinMachine();
            }
            else
            {
                myCncEditor.Calculation.Type = Utility.Formulary.Calculation.ZoomType.ZoomAll;
                myCncEditor.Calculation.SetDrawMaxMinXY(myCncEditor.GetVectors(), myCncEditor.GetDrills(), myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor());
            }
        }
        /// <summary>
        /// Each zoom case sets the zoom type and, where needed, new bounds or centre before the
        /// asynchronous pass starts.
        /// </summary>
        public void Draw(Drawing aDrawing)
        {
            #region Draw()
            switch (aDrawing)
            {
                // The bounds for the window zoom are not set here; SetMaxMinMouseCapture supplies
                // them.
                case Drawing.ZoomWindow: myCncEditor.Calculation.Type = Utility.Formulary.Calculation.ZoomType.ZoomWindow;
                    StartRedrawAsync();
                    break;

                // Keeps the zoom type and bounds, only repaints.
                case Drawing.Redraw: StartRedrawAsync();
                    break;

                // Empty vector and drill lists fall back to machine bounds, as in SetEmpty.
                case Drawing.ZoomAll: myCncEditor.Calculation.Type = Utility.Formulary.Calculation.ZoomType.ZoomAll;
                    {
                        if (myCncEditor.GetVectors().List.Count == 0 && myCncEditor.GetDrills().List.Count == 0)
                            SetMaxMinMachine();
                        else
                            myCncEditor.Calculation.SetDrawMaxMinXY(myCncEditor.GetVectors(), myCncEditor.GetDrills(), myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor());
                    }
                    StartRedrawAsync();
                    break;

                case Drawing.ZoomMachine: myCncEditor.Calculation.Type = Utility.Formulary.Calculation.ZoomType.ZoomMachine;
                    SetMaxMinMachine();
                    StartRedrawAsync();
                    break;

                case Drawing.ZoomMaterial: myCncEditor.Calculation.Type = Utility.Formulary.Calculation.ZoomType.ZoomMaterial;
                    SetMaxMinMaterial();
                    StartRedrawAsync();
                    break;

                // Zooms around the PictureBox centre; an 800x600 box gives (400, 300), odd sizes
                // round down by integer division.
                case Drawing.ZoomPlus: myCncEditor.Calculation.Type = Utility.Formulary.Calculation.ZoomType.ZoomPlus;
                    SetCentreDraw(new Point(myCncEditor.PictureBox.Size.Width / 2, myCncEditor.PictureBox.Size.Height / 2));
                    StartRedrawAsync();
                    break;

                case Drawing.ZoomMinus: myCncEditor.Calculation.Type = Utility.Formulary.Calculation.ZoomType.ZoomMinus;
                    SetCentreDraw(new Point(myCncEditor.PictureBox.Size.Width / 2, myCncEditor.PictureBox.Size.Height / 2));
                    StartRedrawAsync();
                    break;
            }
            #endregion
        }




        /// <summary>
        /// Stores what LaserListSettings.Load returns; the property below can be null until then or
        /// after UnloadLaser.
        /// </summary>
        public void LoadLaser(string aFile)
        {
            myLaserListSettings = LaserListSettings.Load(aFile);
        }
        public void UnloadLaser()
        {
            myLaserListSettings = null;
        }
        public LaserListSettings LaserListSettings
        {
            get
            {
                return myLaserListSettings;
            }
        }

        /// <summary>
        /// Casts Drawing to ZoomType by number and zooms around the given centre instead of the
        /// PictureBox middle.
        /// </summary>
        public void Draw(Drawing aDrawing, PointF aCentre)
        {
            myCncEditor.Calculation.Type = (Utility.Formulary.Calculation.ZoomType)aDrawing;
            SetCentreDraw(aCentre);
            StartRedrawAsync();
        }

        /// <summary>
        /// Paints the front bitmap onto a Graphics created for the editor control itself.
        /// </summary>
        public void DrawBitmap()
        {
            ShowBitmap(myCncEditor.CreateGraphics());
        }
    }

    /// <summary>
    /// Chooses the PictureBox cursor from the requested look, the selection under the mouse and a
    /// two-step wait request.
    /// </summary>
    public class CursorLook
    {
        private CncEditor myCncEditor;
        /// <summary>
        /// Set only by IsAtSelection while the mouse is inside the selection; chooses Hand over
        /// SizeAll.
        /// </summary>
        private bool myCentre = false;
        /// <summary>
        /// True while the wait cursor is shown; looks are not applied until it clears.
        /// </summary>
        private bool myWait = false;
        /// <summary>
        /// Cursor to put back after waiting; taken from the editor control and set on the
        /// PictureBox.
        /// </summary>
        private System.Windows.Forms.Cursor myLastCursor;
        /// <summary>
        /// Pending wait request: SelectCursor starts waiting, SelectedCursor ends it, DefaultCursor
        /// means none.
        /// </summary>
        private LookType myWaitStatus;
        private LookType myLook;

        public CursorLook(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }
        /// <summary>
        /// Trace for a redraw: EnableWait sets SelectCursor, this call shows the wait cursor and
        /// clears the request; DisableWait sets SelectedCursor, the next call restores the cursor;
        /// only a call with no request and no wait applies the look.
        /// </summary>
        internal void SetCursorLook()
        {
            #region SetCursorLook
            if (myWait == false && myWaitStatus == LookType.DefaultCursor)
            {
                if (myCncEditor.InvokeRequired)
                    myCncEditor.BeginInvoke(new Action(delegate
                    {
                        SetCursor();
                    }));
                else
                    SetCursor();
            }
            else
                switch (myWaitStatus)
                {
                    case LookType.SelectCursor: EnableWaitCursor();
                        myWaitStatus = LookType.DefaultCursor;
                        break;

                    case LookType.SelectedCursor: DisableWaitCursor();
                        myWaitStatus = LookType.DefaultCursor;
                        break;
                }
            #endregion
        }

        /// <summary>
        /// Maps the stored look to a cursor on the UI thread.
        /// </summary>
        private void SetCursor()
        {
            #region SetCursor()
            switch (Look)
            {
                case LookType.DefaultCursor: myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Default;
                    break;

                case LookType.SelectCursor: myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
                    break;

                // Move cursors only appear for a rectangle selection without radius vectors; in
                // move mode outside the selection, myCentre keeps its last value.
                case LookType.SelectedCursor: if (myCncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List.Count == 0 &&
                                                  myCncEditor.Edit.SelectorRectPreparer.SelectedMode != SelectorMode.Point)
                                                {
                                                    if (IsAtSelection() || myCncEditor.Edit.SelectorRectPreparer.MoveModus)
                                                    {
                                                        if (myCentre)
                                                        {
                                                            myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
                                                        }
                                                        else
                                                        {
                                                            myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.SizeAll;
                                                        }
                                                    }
                                                    else myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Default;
                                                }
                                                else myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Default;
                    break;
            }
            #endregion
        }
        /// <summary>
        /// SetCursorLook runs before the new look is stored, so a SetCursor it runs at once reads
        /// the previous look.
        /// </summary>
        public LookType Look
        {
            get
            {
                return myLook;
            }
            set
            {
                SetCursorLook();
                myLook = value;
            }
        }
        /// <summary>
        /// Builds a selector rectangle from the current selection and tests the mouse against it,
        /// updating myCentre as a side effect.
        /// </summary>
        private bool IsAtSelection()
        {
            #region IsAtSelection()
            bool x;

            SelectorRect tResult = new SelectorRect(myCncEditor);
            tResult.SetMinMaxRect();

            if (tResult.IsInSelector() == true)
            {
                if (tResult.IsInCentreSelector() == true)
                {
                    myCentre = true;
                }
                else myCentre = false;

                x = true;
            }
            else x = false;

            return x;
            #endregion
        }

        public void EnableWait()
        {
            #region EnableWait()
            myWaitStatus = LookType.SelectCursor;
            #endregion
        }
        public void DisableWait()
        {
            #region DisableWait()
            myWaitStatus = LookType.SelectedCursor;
            #endregion
        }
        /// <summary>
        /// Ignored while already waiting, so the saved cursor is not overwritten with the wait
        /// cursor.
        /// </summary>
        private void EnableWaitCursor()
        {
            #region EnableWaitCursor()
            if (myWait == false)
            {
                myWait = true;
                myLastCursor = myCncEditor.Cursor;

                // Guards against restoring a wait cursor as the last cursor.
                if (myLastCursor == System.Windows.Forms.Cursors.WaitCursor)
                {
                    myLastCursor = System.Windows.Forms.Cursors.Default;
                }

                if (myCncEditor.InvokeRequired)
                    myCncEditor.BeginInvoke(new Action(delegate
                    {
                        myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    }));
                else
                    myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            }
            #endregion
        }

        /// <summary>
        /// Does nothing unless a wait cursor is shown, so repeated calls restore only once.
        /// </summary>
        private void DisableWaitCursor()
        {
            #region DisableWaitCursor()
            if (myWait == true)
            {
                myWait = false;

                if (myCncEditor.InvokeRequired)
                    myCncEditor.BeginInvoke(new Action(delegate
                    {
                        myCncEditor.PictureBox.Cursor = myLastCursor;
                    }));
                else
                    myCncEditor.PictureBox.Cursor = myLastCursor;
            }
            #endregion
        }

        /// <summary>
        /// Serves both as the cursor look and, in myWaitStatus, as the wait request code.
        /// </summary>
        public enum LookType : int
        {
            DefaultCursor,
            SelectCursor,
            SelectedCursor
        }

    }
}
