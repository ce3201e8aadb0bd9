/*
 * Renders drill points onto a bitmap or an existing Graphics. Each active plunge (down move)
 * becomes a shaded circle sized by the tool diameter with a dotted cross, and pause points get a
 * yellow square. Optionally, up moves are traced as neutral lines through the path members
 * inherited from Path (Init, myUpPath, myPaths, CreateBitmap). Colours follow a precedence:
 * selected first, then a single override colour (SameColor, or Pause once a pause has been drawn),
 * then the tool's own colour. The bitmap overload also marks DIN 66025 vector data where a tool
 * dips down and back up at one spot.
 */
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    public class Drill : Path, I_BitmapCreator
    {
        private int mySelectArgbColor = Color.LightGray.ToArgb();
        /// <summary>
        /// Holds the T numbers exempt from the SameColor override; GetDrillColors points it at each
        /// drill's tool before asking.
        /// </summary>
        private ColorTypical myColorTypical = new ColorTypical();

        private int myArgb = Color.Black.ToArgb();
        /// <summary>
        /// Set once a pause square has been drawn in the current DrawDrills pass, and reset at the
        /// start of each pass.
        /// </summary>
        private bool myPauseSeated;
        private bool mySameColor;
        private bool myPause;

        public ColorTypical ColorTypical
        {
            get { return myColorTypical; }
        }

        public bool SameColor
        {
            get { return mySameColor; }
            set { mySameColor = value; }
        }

        public int Argb
        {
            get { return myArgb; }
            set { myArgb = value; }
        }

        public bool Pause
        {
            get { return myPause; }
            set { myPause = value; }
        }

        public Drill(CncEditor aCncEditor) : base(aCncEditor)
        {
        }

        public void Draw(Bitmap aBitmap)
        {
            if (null == myCncEditor.GetDrills() || myCncEditor.GetDrills().List.Count == 0)
            {
                return;
            }

            using (Graphics drawGraphics = Graphics.FromImage(aBitmap))
            {
                drawGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                drawGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                if (myCncEditor.Settings.View.ShowNeutralLines)
                {
                    // Neutral lines are built and flushed through the inherited path before the
                    // drills, so the circles lie on top of them.
                    Init();
                    DrawNeutralLines(new Point(0, 0), myCncEditor.GetDrills().List);
                    CreateBitmap(drawGraphics);
                }

                DrawDrills(drawGraphics, myCncEditor.GetDrills().List, new Point(0, 0));
            }

            // The marks use a second Graphics on the same bitmap, created after the first is
            // disposed, so they lie above the drills.
            if (myCncEditor.Settings.View.ViewPointsAsCrossesDIN66025 && 
                myCncEditor.GetVectors().DataFrom == DataFrom.Din66025)
            {
                using (Graphics drawGraphics = Graphics.FromImage(aBitmap))
                {
                    drawGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                    CreateCrosses(drawGraphics);
                }
            }
        }

        /// <summary>
        /// Scans consecutive vector entries with the same X, Y and tool: a drop in Z followed by a
        /// rise marks a plunge, and one circle is drawn at that spot. Example for Z 5, 0, 5 at one
        /// position: the second entry sets firstZisSmall, and the third draws at the previous entry
        /// and sets crossWasSeated, so later rises there draw nothing. Moving to another position
        /// resets both flags.
        /// </summary>
        private void CreateCrosses(Graphics aGraphics)
        {
            bool firstZisSmall = false;
            bool crossWasSeated = false;
            Polygon last = null;

            for (int i = 0; i < myCncEditor.GetVectors().List.Count; i++)
            {
                Polygon act = new Polygon(myCncEditor.GetVectors().List[i]);

                if (null != last && null != act)
                {
                    if (last.EqualsXYT(act))
                    {
                        if (last.Z > act.Z)
                        {
                            firstZisSmall = true;
                        }

                        if (last.Z < act.Z && firstZisSmall && !crossWasSeated)
                        {
                            DrawCircle(aGraphics, last, new Point(0, 0), myCncEditor.GetVectors().Tools.GetTool(last.T));
                            crossWasSeated = true;
                        }
                    }
                    else
                    {
                        firstZisSmall = false;
                        crossWasSeated = false;
                    }
                }

                last = act;
            }
        }

        /// <summary>
        /// Works like the bitmap overload but for a given raw list on the caller's Graphics, with
        /// no pixel offset and no DIN 66025 marks; tool lookups still use the editor's drill tool
        /// list.
        /// </summary>
        public void Draw(Graphics aGraphics, List<byte[]> aList)
        {
            if (aList == null || aList.Count == 0)
            {
                return;
            }

            aGraphics.SmoothingMode = SmoothingMode.AntiAlias;

            if (myCncEditor.Settings.View.ShowNeutralLines)
            {
                Init();
                DrawNeutralLines(new Point(0, 0), aList);
                CreateBitmap(aGraphics);
            }

            DrawDrills(aGraphics, aList, new Point(0, 0));
        }

        /// <summary>
        /// aMove shifts every drawn point by that many pixels.
        /// </summary>
        public void Draw(Graphics aGraphics, PolygonList aPolygonList, Point aMove)
        {
            if (null == aPolygonList || aPolygonList.List.Count == 0)
            {
                return;
            }

            aGraphics.SmoothingMode = SmoothingMode.AntiAlias;

            if (myCncEditor.Settings.View.ShowNeutralLines)
            {
                Init();
                DrawNeutralLines(aMove, aPolygonList.List);
                CreateBitmap(aGraphics);
            }

            DrawDrills(aGraphics, aPolygonList.List, aMove);
        }

        public void Draw(Graphics aGraphics, PolygonList aPolygonList)
        {
            Draw(aGraphics, aPolygonList, new Point(0, 0));
        }

        /// <summary>
        /// Each up (not down) entry adds a zero-length line at its screen point; because
        /// GraphicsPath joins consecutive AddLine calls in an open figure, the up positions chain
        /// into one polyline in list order.
        /// </summary>
        private void DrawNeutralLines(Point aMove, List<byte[]> aList)
        {
            foreach (byte[] itemByte in aList)
            {
                if (false == Polygon.IsDown(itemByte))
                {
                    Polygon item = new Polygon(itemByte);
                    Point actualPoint = myCncEditor.Calculation.GetPointFromFileToScreen(
                        myCncEditor.Settings.Unit,
                        myCncEditor.Settings.Factor.GetSelectedFactorXY(),
                        item.X,
                        item.Y
                    );

                    myUpPath.AddLine(GetMoved(actualPoint, aMove), GetMoved(actualPoint, aMove));
                }
            }
            SavePath();
        }

        private Point GetMoved(Point aPoint, Point aMove)
        {
            return new Point(aPoint.X + aMove.X, aPoint.Y + aMove.Y);
        }

        /// <summary>
        /// Stores a copy of the up path with its colour, and is skipped when the path has no
        /// points. It runs before DrawDrills resets myPauseSeated, so the pause state seen here is
        /// the one left by the previous drawing pass.
        /// </summary>
        private void SavePath()
        {
            if (myUpPath.PointCount > 0)
            {
                int colorToUse = myCncEditor.Settings.View.NeutralLineColor;

                if (mySameColor || (myPause && myPauseSeated))
                {
                    colorToUse = myArgb;
                }

                myPaths.Add(new GraphPath((GraphicsPath)myUpPath.Clone(), colorToUse, false));
            }
        }

        /// <summary>
        /// Draws only down entries whose tool is active. A drill at the same X and Y as the last
        /// drawn down entry is skipped, so repeated plunges into one hole are painted once. Because
        /// colours are chosen before DrawPause sets myPauseSeated, the pausing drill keeps its own
        /// colour, and only later drills take the override when Pause is on.
        /// </summary>
        private void DrawDrills(Graphics aGraphics, List<byte[]> aList, Point aMove)
        {
            Polygon lastPolygon = null;
            myPauseSeated = false;
            List<ToolProperty> drillTools = myCncEditor.GetDrills().Tools.List;

            foreach (byte[] item in aList)
            {
                Polygon polygon = new Polygon(item);
                int toolNumber = myCncEditor.GetDrills().Tools.CreateToolNumber(polygon.T);
                
    
                if (drillTools[toolNumber].Activ && polygon.IsDown())
                {
                    if (null == lastPolygon || lastPolygon.X != polygon.X || lastPolygon.Y != polygon.Y)
                    {
                        Point drillPoint = DrawCircle(aGraphics, polygon, aMove, drillTools[toolNumber]);
                        
                        if (polygon.IsPause())
                        {
                            DrawPause(aGraphics, drillPoint);
                        }
                    }
                    lastPolygon = polygon.Clone();
                }
            }
        }

        private void DrawPause(Graphics aGraphics, Point aPoint)
        {
            // Draws a 10 px square centred on the drill, so its corner is 5 px up and left of the
            // centre.
            int squareSize = 10;
            Rectangle pauseRect = new Rectangle(
                aPoint.X - squareSize / 2, 
                aPoint.Y - squareSize / 2, 
                squareSize, 
                squareSize
            );

            using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(30, 0, 0, 0)))
            {
                Rectangle shadowRect = new Rectangle(
                    pauseRect.X + 1, 
                    pauseRect.Y + 1, 
                    pauseRect.Width, 
                    pauseRect.Height
                );
                aGraphics.FillRectangle(shadowBrush, shadowRect);
            }

            using (LinearGradientBrush gradientBrush = new LinearGradientBrush(
                pauseRect, 
                Color.FromArgb(255, 255, 220), 
                Color.FromArgb(255, 200, 0),
                LinearGradientMode.Vertical))
            {
                aGraphics.FillRectangle(gradientBrush, pauseRect);
            }

            using (Pen borderPen = new Pen(Color.FromArgb(180, 150, 0), 1.5f))
            {
                aGraphics.DrawRectangle(borderPen, pauseRect);
            }

            myPauseSeated = true;
        }

        /// <summary>
        /// Converts the tool diameter from millimetres to file units, takes the opposite corners at
        /// the centre minus and plus half a diameter, maps both to the screen and applies aMove.
        /// Width and height use absolute differences, since the mapping may swap the corner order,
        /// and are at least 1 px so that even tiny tools stay visible. Returns the circle's centre,
        /// where DrawPause places its square.
        /// </summary>
        private Point DrawCircle(Graphics aGraphics, Polygon aLine, Point aMove, ToolProperty aTool)
        {
            PointD size = myCncEditor.Calculation.GetPointFromMMToFile(
                myCncEditor.Settings.Unit,
                aTool.Diameter,
                aTool.Diameter
            );
            
            Point startAdopted = myCncEditor.Calculation.GetPointFromFileToScreen(
                myCncEditor.Settings.Unit,
                new PointD(
                    myCncEditor.Settings.Factor.GetSelectedFactor().X, 
                    myCncEditor.Settings.Factor.GetSelectedFactor().Y
                ),
                aLine.X - (size.X / 2),
                aLine.Y - (size.Y / 2)
            );
            
            Point endAdopted = myCncEditor.Calculation.GetPointFromFileToScreen(
                myCncEditor.Settings.Unit,
                new PointD(
                    myCncEditor.Settings.Factor.GetSelectedFactor().X, 
                    myCncEditor.Settings.Factor.GetSelectedFactor().Y
                ),
                aLine.X + (size.X / 2),
                aLine.Y + (size.Y / 2)
            );

            startAdopted = GetMoved(startAdopted, aMove);
            endAdopted = GetMoved(endAdopted, aMove);

            Point circleStart = MathEx.GetMinXY(startAdopted, endAdopted);
            int circleWidth = System.Math.Max(1, System.Math.Abs(startAdopted.X - endAdopted.X));
            int circleHeight = System.Math.Max(1, System.Math.Abs(startAdopted.Y - endAdopted.Y));

            Rectangle drillRect = new Rectangle(circleStart.X, circleStart.Y, 
                circleWidth, circleHeight);

            Color fillColor, borderColor;
            GetDrillColors(aTool, aLine, out fillColor, out borderColor);

            DrawDrillShadow(aGraphics, drillRect);
            DrawDrillCircle(aGraphics, drillRect, fillColor);
            
            using (Pen borderPen = new Pen(borderColor, 1.5f))
            {
                aGraphics.DrawEllipse(borderPen, drillRect);
            }
            
            DrawModernCross(aGraphics, startAdopted, endAdopted, borderColor);
            
            return new Point(
                circleStart.X + circleWidth / 2, 
                circleStart.Y + circleHeight / 2
            );
        }

        private void DrawDrillShadow(Graphics aGraphics, Rectangle aRect)
        {
            using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(15, 0, 0, 0)))
            {
                Rectangle shadowRect = new Rectangle(
                    aRect.X + 1, 
                    aRect.Y + 1, 
                    aRect.Width, 
                    aRect.Height
                );
                aGraphics.FillEllipse(shadowBrush, shadowRect);
            }
        }

        private void DrawDrillCircle(Graphics aGraphics, Rectangle aRect, Color aFillColor)
        {
            // Circles of 3 px or less in either direction get a flat fill; larger ones get a
            // diagonal gradient from 40 lighter down to the fill colour.
            if (aRect.Width > 3 && aRect.Height > 3)
            {
                Color lightColor = LightenColor(aFillColor, 40);
                using (LinearGradientBrush gradientBrush = new LinearGradientBrush(
                    aRect, 
                    lightColor, 
                    aFillColor,
                    LinearGradientMode.ForwardDiagonal))
                {
                    aGraphics.FillEllipse(gradientBrush, aRect);
                }
            }
            else
            {
                using (SolidBrush solidBrush = new SolidBrush(aFillColor))
                {
                    aGraphics.FillEllipse(solidBrush, aRect);
                }
            }
        }

        /// <summary>
        /// The dotted diagonals through the centre reach 1.2 times the half size, so they stick out
        /// past the rim. Example: a 20 px wide circle gives a half width of 10, scaled to 12, so
        /// each end lies 2 px beyond the circle horizontally; halving is integer division, so 21 px
        /// also gives 12.
        /// </summary>
        private void DrawModernCross(Graphics aGraphics, Point aFirst, Point aLast, Color aColor)
        {
            int centerX = (aFirst.X + aLast.X) / 2;
            int centerY = (aFirst.Y + aLast.Y) / 2;
            int width = System.Math.Abs(aLast.X - aFirst.X);
            int height = System.Math.Abs(aLast.Y - aFirst.Y);
            
            float scaleFactor = 1.2f;
            int halfWidth = (int)((width / 2) * scaleFactor);
            int halfHeight = (int)((height / 2) * scaleFactor);
            
            using (Pen crossPen = new Pen(Color.FromArgb(120, aColor), 1f))
            {
                crossPen.DashStyle = DashStyle.Dot;

                aGraphics.DrawLine(crossPen, 
                    centerX - halfWidth, centerY - halfHeight,
                    centerX + halfWidth, centerY + halfHeight);
                
                aGraphics.DrawLine(crossPen,
                    centerX + halfWidth, centerY - halfHeight,
                    centerX - halfWidth, centerY + halfHeight);
            }
        }

        /// <summary>
        /// Selected drills are light grey. Otherwise myArgb replaces the tool colour when SameColor
        /// is on and the tool is not in the typical list, or when Pause is on and a pause has
        /// already been drawn; the tool's own colour comes with a black border.
        /// </summary>
        private void GetDrillColors(ToolProperty aTool, Polygon aPolygon, 
            out Color aFillColor, out Color aBorderColor)
        {
            if (aPolygon.IsSelected())
            {
                aFillColor = Color.FromArgb(mySelectArgbColor);
                aBorderColor = Color.FromArgb(mySelectArgbColor);
                return;
            }

            myColorTypical.ToolProperty = aTool;

            if ((mySameColor && !myColorTypical.IsTxxColorTypical()) || (myPause && myPauseSeated))
            {
                aFillColor = Color.FromArgb(myArgb);
                aBorderColor = Color.FromArgb(myArgb);
            }
            else
            {
                aFillColor = Color.FromArgb(aTool.Argb);
                aBorderColor = Color.Black;
            }

            // A selection or an override makes fill and border equal, as does a black tool colour,
            // so the border switches to dark grey to keep the outline visible.
            if (aFillColor == aBorderColor)
            {
                aBorderColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Raises each channel by aAmount, clamped at 255, and keeps alpha.
        /// </summary>
        private Color LightenColor(Color aColor, int aAmount)
        {
            return Color.FromArgb(
                aColor.A,
                System.Math.Min(255, aColor.R + aAmount),
                System.Math.Min(255, aColor.G + aAmount),
                System.Math.Min(255, aColor.B + aAmount)
            );
        }
    }
}
