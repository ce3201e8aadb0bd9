/*
 * Draws a list of encoded CNC point records onto a GDI+ Graphics surface as tool paths, pen-up
 * neutral lines and markers. Create resets per-pass state, prepares the file-to-screen transform
 * and the select pen, then RenderVectors walks the records in order, decoding coordinates, command
 * flags and tool number and turning each into a screen point shifted by move. Consecutive pen-down
 * segments sharing one pen are gathered into a point list and stroked as a single GraphicsPath by
 * FlushPath, which runs whenever the pen changes, a segment is drawn on its own, or the pass ends.
 * Tool property, current pen and pause state live in fields across records, and per-color pens are
 * cached until Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using De.Selmerex.Editor.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View.Basics
{
    /// <summary>
    /// Takes NeutralLinePen, VectorPoint and VectorPointDisableBrush from DrawColors and owns GDI
    /// objects, so instances must be disposed.
    /// </summary>
    public class GdiVector : DrawColors, IDisposable
    {
        /// <summary>
        /// Bit flags tested against the 32-bit command word of each record; for example a word of
        /// 0x30 reads as down and selected but not paused.
        /// </summary>
        private const uint DownMask = 0x20;
        private const uint SelectedMask = 0x10;
        private const uint PauseMask = 0x8;
        /// <summary>
        /// Byte offset of the command word; ToUInt32 reads bytes 13 to 16, so each record needs at
        /// least 17 bytes.
        /// </summary>
        private const int CommandsPosition = 13;
        private const int PauseMarkerSize = 10;
        /// <summary>
        /// Half sizes center the square markers on a point: a 10-pixel pause marker at X 100 spans
        /// 95 to 105.
        /// </summary>
        private const int PauseMarkerHalfSize = 5;
        private const int VectorPointSize = 4;
        private const int VectorPointHalfSize = 2;
        /// <summary>
        /// Starting capacity of the batched path list, so long cutting runs do not keep regrowing
        /// it.
        /// </summary>
        private const int InitialPathCapacity = 1000;

        /// <summary>
        /// One pen per ARGB value, shared by every Z shade of that color and kept across passes
        /// until Dispose.
        /// </summary>
        private readonly Dictionary<int, Pen> _penCache;
        private readonly Pen _pausePen;
        private readonly SolidBrush _pauseBrush;
        private readonly StartPoint _startPoint;
        /// <summary>
        /// Reset and refilled on every flush instead of allocating a new path per batch.
        /// </summary>
        private readonly GraphicsPath _reusablePath;
        
        /// <summary>
        /// Pen in the uniform Argb color, used when SameColor applies or after a pause was drawn
        /// with Pause on.
        /// </summary>
        private Pen _samePen;
        private Pen _disableToolPen;
        /// <summary>
        /// Pen picked by UpdatePenForZ for the current tool and depth: either a cached pen or
        /// _disableToolPen.
        /// </summary>
        private Pen _currentPen;
        private Color _sameColor;
        private int _argb;
        /// <summary>
        /// Set by DrawPause and cleared at the start of each pass; with Pause on it switches later
        /// strokes to _samePen and hides neutral lines.
        /// </summary>
        private bool _pauseSeated = false;
        /// <summary>
        /// Center of the last tool circle drawn; cleared per pass so the first circle of a pass is
        /// always drawn.
        /// </summary>
        private Point? _lastPointForCircle;
        private bool _disposed = false;

        private ColorTypical _colorTypical;
        public ColorTypical ColorTypical
        {
            get 
            {
                return _colorTypical; 
            }
        }

        public int SelectArgbColor { get; set; }
        public bool SameColor { get; set; }
        public bool ShowStartPoints { get; set; }
        public bool ShowVectorSegment { get; set; }        
        public int Argb
        {
            get { return _argb; }
            set
            {
                // Only a changed value rebuilds _samePen; the old pen is disposed before the new
                // one replaces it.
                if (_argb != value)
                {
                    _argb = value;
                    _sameColor = Color.FromArgb(_argb);
                    _samePen?.Dispose();
                    _samePen = new Pen(_sameColor);
                }
            }
        }
        public bool Pause { get; set; }
        public byte VectorThickness { get; set; }

        private readonly CncEditor _cncEditor;
        private readonly ArgbVector _argbVector;
        private readonly bool _viewDirection;
        private readonly bool _viewVectorPoints;
        private readonly CalculationTemplate _calculationTemplate;

        /// <summary>
        /// aViewDirection and aViewVectorPoints are fixed per instance and must be true, alongside
        /// the matching view settings, for direction caps and vector point markers to appear.
        /// </summary>
        public GdiVector(CncEditor aCncEditor, ArgbVector aArgbVector, bool aViewDirection, bool aViewVectorPoints) : base(aCncEditor)
        {
            _cncEditor = aCncEditor;
            _argbVector = aArgbVector;
            _viewDirection = aViewDirection;
            _viewVectorPoints = aViewVectorPoints;
            _calculationTemplate = new CalculationTemplate();
            _colorTypical = new ColorTypical();
            _penCache = new Dictionary<int, Pen>();
            _startPoint = new StartPoint();
            _reusablePath = new GraphicsPath();
            _disableToolPen = new Pen(Color.FromArgb(aCncEditor.Settings.View.InAcitveVectorColor));
            _pausePen = new Pen(Color.Black);
            _pauseBrush = new SolidBrush(Color.Yellow);
        }

        /// <summary>
        /// Returns the cached solid pen for argb, creating it on first request; callers share the
        /// instance, so a width set on it applies to every later use of that color.
        /// </summary>
        private Pen GetOrCreatePen(int argb)
        {
            if (!_penCache.TryGetValue(argb, out Pen pen))
            {
                pen = new Pen(Color.FromArgb(argb))
                {
                    DashStyle = DashStyle.Solid
                };
                _penCache[argb] = pen;
            }
            return pen;
        }

        /// <summary>
        /// Returns without drawing when graphics or polygonList is null. View settings are copied
        /// into locals once, so RenderVectors sees one consistent set for the whole pass.
        /// </summary>
        public void Create(Graphics graphics, List<byte[]> polygonList, Point move, bool drawPolygonListFromRadius)
        {
            if (graphics == null || polygonList == null)
            {
                return;
            }

            _lastPointForCircle = null;

            var calculation = _cncEditor.Calculation;
            var viewSettings = _cncEditor.Settings.View;
            var eltetix = viewSettings.Eltetix;
            var laserListSettings = _cncEditor.View.LaserListSettings;
            var viewOffTools = viewSettings.ViewOffTools;
            var showNeutralLines = viewSettings.ShowNeutralLines;
            var showMillDirection = viewSettings.ShowMillDirection;
            var showRadiusAsCircles = viewSettings.ShowRadiusAsCircles;
            var showStartPoints = ShowStartPoints;
            var showVectorSegment = ShowVectorSegment;
            var progressRun = _cncEditor.View.Progress.ProgressRun;

            var selectPen = CreateSelectPen(drawPolygonListFromRadius);
            // Factor is called here, before any Set call that UpdatePenForZ makes during the pass.
            _argbVector.Factor();
            _pauseSeated = false;
            _startPoint.Init(Color.FromArgb(viewSettings.StartPointsColor));
            // Clearing the tool makes UpdateToolProperty load the first record's tool and report
            // it as new.
            _colorTypical.ToolProperty = null;

            // Builds the template that GetPointFromFileToScreen uses from unit, XY factor and
            // zoom; it has to be ready before any record is converted.
            _calculationTemplate.CreatePointFromFileToScreen(_cncEditor.Settings.Unit, _cncEditor.Settings.Factor.GetSelectedFactorXY(), calculation.Zoom);

            RenderVectors(graphics, polygonList, move, calculation, 
                eltetix, laserListSettings, viewOffTools, showNeutralLines, showMillDirection,
                showRadiusAsCircles, showStartPoints, showVectorSegment,
                progressRun, selectPen, drawPolygonListFromRadius);

            // Emits a direction cap still pending after the last record; the select pen lives only
            // for this call.
            DrawCap(graphics);
            selectPen?.Dispose();
        }

        /// <summary>
        /// With work sequencing on, uses the sequencing color and width when drawing from the
        /// radius list or when that list is empty; otherwise a default-width pen in
        /// SelectArgbColor.
        /// </summary>
        private Pen CreateSelectPen(bool drawPolygonListFromRadius)
        {
            var workSequenceSettings = _cncEditor.Settings.WorkSequencing;

            if (workSequenceSettings.On && (drawPolygonListFromRadius || _cncEditor.GetRadius().List.Count == 0))
            {
                    return new Pen(Color.FromArgb(workSequenceSettings.SelectArgbColorWorkSequencing))
                    {
                        Width = (float)workSequenceSettings.Width
                    };
            }
            
            return new Pen(Color.FromArgb(SelectArgbColor));
        }

        /// <summary>
        /// Each record ends a segment whose start is the previous kept record, so the first record
        /// only sets lastPoint. Smoothing and pixel offset are set to high speed for the loop and
        /// restored at the end.
        /// </summary>
        private void RenderVectors(Graphics graphics, List<byte[]> polygonList, Point move,
            Calculation calculation, dynamic eltetix, dynamic laserListSettings,
            bool viewOffTools, bool showNeutralLines, bool showMillDirection, 
            bool showRadiusAsCircles, bool showStartPoints, bool showVectorSegment, 
            bool progressRun, Pen selectPen, bool drawPolygonListFromRadius)
        {
            var originalSmoothingMode = graphics.SmoothingMode;
            var originalPixelOffsetMode = graphics.PixelOffsetMode;
            graphics.SmoothingMode = SmoothingMode.HighSpeed;
            graphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;

            var lastPoint = new Point(0, 0);
            float lastOrigX = 0;
            float lastOrigY = 0;
            float currentZ = 0;
            // Starting at -1 makes the first UpdatePenForZ call pick a pen unless the tool number
            // is itself -1.
            int lastTool = -1;
            bool hasFirstPoint = false;
            Color toolColor = Color.Black;

            // Pen and screen points of the batch not yet drawn; the points are joined in list
            // order.
            Pen currentPenForPath = null;
            var currentPathPoints = new List<Point>(InitialPathCapacity);

            for (int i = 0, count = polygonList.Count; i < count; i++)
            {
                byte[] polygonBytes = polygonList[i];
                float origX = De.Selmerex.Utility.CNC.Polygon.GetX(polygonBytes);
                float origY = De.Selmerex.Utility.CNC.Polygon.GetY(polygonBytes);

                // A record with either coordinate equal to -1e+30 is skipped without moving
                // lastPoint, so the next kept record joins to the last kept one.
                if (origX == -1e+30f || origY == -1e+30f)
                {
                    continue;
                }

                // When eltetix is present, the G53 to G59 values found for index i are subtracted
                // from the raw coordinates before the screen transform.
                if (eltetix != null)
                {
                    eltetix.SearchG53G59Values(i);
                    origX -= (float)eltetix.GetGCodeX();
                    origY -= (float)eltetix.GetGCodeY();
                }

                var (isDown, isSelected, isPause) = GetCommands(polygonBytes);
                int toolNumber = De.Selmerex.Utility.CNC.Polygon.GetTx(polygonBytes);
                // True when no tool was loaded yet, or the tool number changed while the previous
                // tool was inactive.
                bool isNewTool = UpdateToolProperty(toolNumber, laserListSettings);

                var newPoint = calculation.GetPointFromFileToScreen(_calculationTemplate, origX, origY);
                newPoint.Offset(move);

                // LineInArray decides if the segment from lastPoint to newPoint is drawn at all;
                // lastPoint still advances when it is not.
                bool pointInArray = calculation.LineInArray(lastPoint, newPoint);
                // ToolProperty is set by UpdateToolProperty above; segments of inactive tools are
                // drawn only when viewOffTools is on.
                if (hasFirstPoint && (_colorTypical.ToolProperty.Activ | viewOffTools))
                {
                    if (pointInArray)
                    {
                        // A pen-down record at the same original X and Y as the previous one, such
                        // as a plunge, is drawn as a dot rather than a line.
                        bool pointsAreEqual = lastOrigX == origX && lastOrigY == origY && isDown;
                        
                        if (isSelected)
                        {
                            // Selected segments are drawn one by one, so the pending batch goes
                            // first to keep drawing order.
                            FlushPath(graphics, ref currentPenForPath, currentPathPoints);
                            RenderSelectedVector(graphics, lastPoint, newPoint, origX, origY, lastOrigX, lastOrigY, 
                                isDown, selectPen, isNewTool);
                        }
                        else
                        {
                            // Runs only for unselected records, so selected ones leave the current
                            // pen and depth untouched.
                            UpdatePenForZ(polygonBytes, ref currentZ, ref lastTool, ref toolColor);

                            if (isPause)
                            {
                                // The batch is drawn first so the pause marker sits on top of the
                                // lines before it.
                                FlushPath(graphics, ref currentPenForPath, currentPathPoints);
                                DrawPause(graphics, lastPoint);
                            }

                            if (!pointsAreEqual && isDown)
                            {
                                // Same rule as DrawLine and DrawPoint: the uniform pen when
                                // SameColor is on and the tool has no Txx color, or after a pause
                                // was drawn with Pause on.
                                Pen penForThisSegment = (SameColor && !_colorTypical.IsTxxColorTypical()) || (Pause && _pauseSeated) 
                                    ? _samePen 
                                    : _currentPen;

                                // A GraphicsPath is stroked with one pen, so a pen change ends the
                                // batch.
                                if (!ReferenceEquals(currentPenForPath, penForThisSegment))
                                {
                                    FlushPath(graphics, ref currentPenForPath, currentPathPoints);
                                    currentPenForPath = penForThisSegment;
                                }

                                // A new batch starts with the segment's start point and later
                                // segments add only their end; records A, B, C give the list A, B,
                                // C.
                                if (currentPathPoints.Count == 0)
                                {
                                    currentPathPoints.Add(lastPoint);
                                }
                                currentPathPoints.Add(newPoint);

                                if (_viewDirection && showMillDirection)
                                {
                                    // Remembers this segment for a direction cap, which DrawCap
                                    // draws on the next pen-up move or at the end of the pass.
                                    VectorCap.Save(true, lastPoint, newPoint, _colorTypical.ToolProperty.Activ);
                                }
                            }
                            else
                            {
                                // Dots and neutral lines are drawn directly, so the batch is drawn
                                // first to keep order.
                                FlushPath(graphics, ref currentPenForPath, currentPathPoints);
                                
                                if (pointsAreEqual)
                                {
                                    DrawPoint(graphics, _currentPen, lastPoint);
                                }
                                else if (!isDown)
                                {
                                    // A pen-up move ends a cutting run, so the cap saved for that
                                    // run is drawn now.
                                    DrawCap(graphics);

                                    if (showNeutralLines)
                                    {
                                        // For an inactive tool _currentPen is the disabled-tool
                                        // pen set by UpdatePenForZ; active tools use
                                        // NeutralLinePen unless the uniform-color or pause rule
                                        // applies.
                                        if (!_colorTypical.ToolProperty.Activ)
                                        {
                                            graphics.DrawLine(_currentPen, lastPoint, newPoint);
                                        }
                                        else if (!SameColor || _colorTypical.IsTxxColorTypical())
                                        {
                                            if (!Pause || !_pauseSeated)
                                            {
                                                graphics.DrawLine(NeutralLinePen, lastPoint, newPoint);
                                            }
                                        }
                                    }
                                }
                            }

                            // Tool circles at the segment start are only drawn for the radius
                            // list, and DrawEllipse spaces them by the tool radius.
                            if (showRadiusAsCircles && drawPolygonListFromRadius && !isSelected)
                            {
                                DrawEllipse(graphics, _colorTypical.ToolProperty, isDown, _currentPen, lastPoint);
                            }

                            // Small squares mark each segment start, hidden during a progress run
                            // and on zero-length moves.
                            if (_viewVectorPoints && showVectorSegment && !progressRun && !pointsAreEqual)
                            {
                                var brush = _colorTypical.ToolProperty.Activ ? VectorPoint : VectorPointDisableBrush;
                                graphics.FillRectangle(brush, 
                                    lastPoint.X - VectorPointHalfSize, 
                                    lastPoint.Y - VectorPointHalfSize, 
                                    VectorPointSize, 
                                    VectorPointSize);
                            }
                        }

                        // Start and end markers are drawn for selected and unselected records
                        // alike.
                        if (!progressRun && showStartPoints)
                        {
                            _startPoint.DrawStartPoint(graphics, isDown, lastPoint);
                            _startPoint.DrawEndPoint(graphics, isDown, lastPoint);
                        }
                    }
                    else
                    {
                        // A segment outside the drawn area breaks the batch, so the path never
                        // bridges the gap.
                        FlushPath(graphics, ref currentPenForPath, currentPathPoints);
                    }
                }

                // Updated even for undrawn segments, so the next segment always starts here.
                lastPoint = newPoint;
                lastOrigX = origX;
                lastOrigY = origY;
                hasFirstPoint = true;
            }

            // Draws the last batch before the graphics modes are restored.
            FlushPath(graphics, ref currentPenForPath, currentPathPoints);
            graphics.SmoothingMode = originalSmoothingMode;
            graphics.PixelOffsetMode = originalPixelOffsetMode;
        }

        /// <summary>
        /// Strokes the gathered points as one connected path and always empties the list. With
        /// fewer than two points or no pen nothing is drawn. If building or drawing the path
        /// throws, the same points are drawn as separate lines instead.
        /// </summary>
        private void FlushPath(Graphics graphics, ref Pen pen, List<Point> points)
        {
            if (points.Count < 2 || pen == null)
            {
                points.Clear();
                return;
            }

            try
            {
                _reusablePath.Reset();
                _reusablePath.AddLines(points.ToArray());
                graphics.DrawPath(pen, _reusablePath);
            }
            catch
            {
                for (int j = 0; j < points.Count - 1; j++)
                {
                    graphics.DrawLine(pen, points[j], points[j + 1]);
                }
            }
            finally
            {
                points.Clear();
            }
        }

        /// <summary>
        /// Reads the command word once and tests the three flag bits independently, so a record may
        /// carry any mix of them.
        /// </summary>
        private (bool isDown, bool isSelected, bool isPause) GetCommands(byte[] polygonBytes)
        {
            uint commands = BitConverter.ToUInt32(polygonBytes, CommandsPosition);
            bool isDown = (commands & DownMask) != 0;
            bool isSelected = (commands & SelectedMask) != 0;
            bool isPause = (commands & PauseMask) != 0;
            return (isDown, isSelected, isPause);
        }

        /// <summary>
        /// Loads a new ToolProperty and applies laser settings for its material only when the tool
        /// number changes. The return value is worked out before the swap: with tool 3 loaded and a
        /// record for tool 4, it is false if tool 3 is active and true if not.
        /// </summary>
        private bool UpdateToolProperty(int toolNumber, dynamic laserListSettings)
        {
            bool isNewTool = _colorTypical.ToolProperty == null || (_colorTypical.ToolProperty.T != toolNumber && !_colorTypical.ToolProperty.Activ);

            if (_colorTypical.ToolProperty == null || _colorTypical.ToolProperty.T != toolNumber)
            {
                _colorTypical.ToolProperty = GetToolProperty(_colorTypical.ToolProperty, toolNumber);
                if (laserListSettings != null)
                {
                    _colorTypical.ToolProperty.SetLaser(laserListSettings.Get(_colorTypical.ToolProperty.MaterialID));
                }
            }

            return isNewTool;
        }

        /// <summary>
        /// Draws a selected record with the select pen: a zero-length pen-down move becomes a tool
        /// circle under work sequencing or a dot otherwise, and any other move goes through
        /// DrawLine.
        /// </summary>
        private void RenderSelectedVector(Graphics graphics, Point first, Point last, 
            float origX, float origY, float lastOrigX, float lastOrigY, bool isDown, 
            Pen selectPen, bool isNewTool)
        {
            if (lastOrigX == origX && lastOrigY == origY && isDown)
            {
                if (_cncEditor.Settings.WorkSequencing.On)
                {
                    DrawEllipse(graphics, _colorTypical.ToolProperty, isDown, selectPen, first);
                }
                else
                {
                    DrawPoint(graphics, selectPen, first);
                }
            }
            else
            {
                DrawLine(graphics, isDown, selectPen, _samePen, first, last, isNewTool);
            }
        }

        /// <summary>
        /// Picks a new pen only when depth or tool changed since the last call, and reads the tool
        /// color only on a tool change. Active tools get an opaque color that _argbVector derives
        /// from newZ and the tool color, so depths shade differently; inactive tools share
        /// _disableToolPen.
        /// </summary>
        private void UpdatePenForZ(byte[] polygonBytes, ref float currentZ, ref int lastTool, ref Color toolColor)
        {
            float newZ = De.Selmerex.Utility.CNC.Polygon.GetZ(polygonBytes);
            if (newZ != currentZ || lastTool != _colorTypical.ToolProperty.T)
            {
                if (lastTool != _colorTypical.ToolProperty.T)
                {
                    toolColor = Color.FromArgb(_colorTypical.ToolProperty.Argb);
                }

                _argbVector.Set(newZ, toolColor);
                if (_colorTypical.ToolProperty.Activ)
                {
                    int argb = Color.FromArgb(255, _argbVector.R, _argbVector.G, _argbVector.B).ToArgb();
                    _currentPen = GetOrCreatePen(argb);
                    // Width is set on the shared cached pen each time it is chosen.
                    _currentPen.Width = VectorThickness;
                }
                else
                {
                    _currentPen = _disableToolPen;
                }

                currentZ = newZ;
                lastTool = _colorTypical.ToolProperty.T;
            }
        }

        /// <summary>
        /// Only pen-down points get a circle. The radius is half the tool diameter in screen units,
        /// at least 1 pixel: a radius of 6 at (100, 100) gives the box 94, 94, 12, 12. A circle is
        /// skipped while its center lies within one radius of the last one drawn.
        /// </summary>
        private void DrawEllipse(Graphics graphics, ToolProperty toolProperty, bool isDown, Pen pen, Point point)
        {
            if (!isDown) return;

            int diameterInScreen = _cncEditor.Calculation.GetNumberFromMMToScreen((float)(toolProperty.Diameter / 2d));
            if (diameterInScreen < 1) diameterInScreen = 1;

            if (_lastPointForCircle == null || MathEx.VectorLength(_lastPointForCircle.Value, point) > diameterInScreen)
            {
                int doubleDiameter = diameterInScreen * 2;
                graphics.DrawEllipse(pen,
                    point.X - diameterInScreen,
                    point.Y - diameterInScreen,
                    doubleDiameter,
                    doubleDiameter);
                _lastPointForCircle = point;
            }
        }

        /// <summary>
        /// Draws at the configured pause position when one is set, otherwise at the given point: a
        /// yellow square with a black outline and a small cross with 2-pixel arms, then marks the
        /// pause as seated.
        /// </summary>
        private void DrawPause(Graphics graphics, Point position)
        {
            var renderPosition = position;
            if (_cncEditor.Settings.Pause.Position != null)
            {
                renderPosition = _cncEditor.Calculation.GetPointFromMMToScreen(
                    _cncEditor.Settings.Pause.Position.X,
                    _cncEditor.Settings.Pause.Position.Y);
            }

            graphics.FillRectangle(_pauseBrush,
                renderPosition.X - PauseMarkerHalfSize,
                renderPosition.Y - PauseMarkerHalfSize,
                PauseMarkerSize,
                PauseMarkerSize);
            
            graphics.DrawRectangle(_pausePen,
                renderPosition.X - PauseMarkerHalfSize,
                renderPosition.Y - PauseMarkerHalfSize,
                PauseMarkerSize,
                PauseMarkerSize);
                
            graphics.DrawLine(_pausePen,
                renderPosition.X - 2,
                renderPosition.Y,
                renderPosition.X + 2,
                renderPosition.Y);
                
            graphics.DrawLine(_pausePen,
                renderPosition.X,
                renderPosition.Y - 2,
                renderPosition.X,
                renderPosition.Y + 2);
                
            _pauseSeated = true;
        }

        /// <summary>
        /// Pen-down moves are drawn with the select or uniform pen and saved for a direction cap;
        /// pen-up moves follow the same neutral-line rule as RenderVectors, except an inactive
        /// tool's line uses the given pen. Settings are read live here rather than from Create's
        /// locals.
        /// </summary>
        private void DrawLine(Graphics graphics, bool isDown, Pen pen, Pen samePen, Point first, Point last, bool isFirstUp)
        {
            if (isDown)
            {
                Pen usePen = (SameColor && !_colorTypical.IsTxxColorTypical()) || (Pause && _pauseSeated) ? samePen : pen;
                graphics.DrawLine(usePen, first, last);

                if (_viewDirection && _cncEditor.Settings.View.ShowMillDirection)
                {
                    VectorCap.Save(true, first, last, _colorTypical.ToolProperty.Activ);
                }
            }
            else
            {
                DrawCap(graphics);

                if (_cncEditor.Settings.View.ShowNeutralLines)
                {
                    if (!_colorTypical.ToolProperty.Activ)
                    {
                        graphics.DrawLine(pen, first, last);
                        return;
                    }
                    if (!SameColor || _colorTypical.IsTxxColorTypical())
                    {
                        if (!Pause || !_pauseSeated)
                        {
                            graphics.DrawLine(NeutralLinePen, first, last);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the saved cap once: clearing VectorCap.Down makes further calls do nothing until
        /// the next Save.
        /// </summary>
        private void DrawCap(Graphics graphics)
        {
            if (!(_viewDirection && _cncEditor.Settings.View.ShowMillDirection)) return;
            if (!VectorCap.Down) return;

            VectorCap.Down = false;
            graphics.DrawLine(VectorCap.Pen,
                VectorCap.X1,
                VectorCap.Y1,
                VectorCap.X2,
                VectorCap.Y2);
        }

        /// <summary>
        /// A 1 by 1 arc serves as a dot at the point, with the same uniform-pen rule as lines.
        /// </summary>
        private void DrawPoint(Graphics graphics, Pen pen, Point point)
        {
            Pen usePen = (SameColor && !_colorTypical.IsTxxColorTypical()) || (Pause && _pauseSeated) ? _samePen : pen;
            graphics.DrawArc(usePen,
                point.X,
                point.Y,
                1,
                1,
                0,
                1);
        }

        /// <summary>
        /// Returns lastToolProperty for the same number; otherwise looks the tool up and falls back
        /// to tool 0 when GetTool returns null.
        /// </summary>
        private ToolProperty GetToolProperty(ToolProperty lastToolProperty, int toolNumber)
        {
            if (lastToolProperty != null && lastToolProperty.T == toolNumber)
            {
                return lastToolProperty;
            }

            var tool = _cncEditor.GetVectors().Tools.GetTool(toolNumber);
            if (tool == null)
            {
                tool = _cncEditor.GetVectors().Tools.GetTool(0);
            }

            if (_cncEditor.View.LaserListSettings != null)
            {
                tool.SetLaser(_cncEditor.View.LaserListSettings.Get(tool.MaterialID));
            }
            return tool;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only a disposing call releases the GDI objects; _disposed makes repeated calls do
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;

            if (disposing)
            {
                foreach (var pen in _penCache.Values)
                {
                    pen?.Dispose();
                }
                _penCache.Clear();

                _samePen?.Dispose();
                _disableToolPen?.Dispose();
                _currentPen?.Dispose();
                _pausePen?.Dispose();
                _pauseBrush?.Dispose();
                _startPoint?.Dispose();
                _reusablePath?.Dispose();
            }

            _disposed = true;
        }
    }
}
