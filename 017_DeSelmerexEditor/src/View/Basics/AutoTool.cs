/*
 * Draws the holder positions of the auto tool setting onto a bitmap, but only while that setting
 * is on. Positions are running offsets in millimetres from a start position, converted to screen
 * pixels through the editor's Calculation. One walk over the offsets joins the visible positions
 * with a dashed line and returns the last visible point, which the offset-line step then uses
 * together with the start point. A second walk over the same offsets draws a shaded, numbered
 * circle at each visible position, coloured by assigned place (Txx) and by the active tool number.
 */
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Formulary;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace De.Selmerex.Editor.View.Basics
{
    public class AutoTool : I_BitmapCreator
    {
        /// <summary>
        /// Supplies Settings (start position, offsets, colours, active tool) and Calculation, which
        /// maps millimetres to screen pixels; both are read afresh on every draw.
        /// </summary>
        private readonly CncEditor myCncEditor;
        /// <summary>
        /// Holder circles are 24 px across, and the 12 px image offsets are half of that, so each
        /// circle is centred on its screen point.
        /// </summary>
        private const int C_ToolSize = 24;           
        private const int C_ToolImageOffsetX = 12;   
        private const int C_ToolImageOffsetY = 12;   
        private const int C_ShadowOffset = 2;        
        private const int C_FontSize = 9;           

        public AutoTool(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        public void Draw(Bitmap aBitmap)
        {
            if (myCncEditor.Settings.AutoTool.On)
            {
                DrawAutoTool(aBitmap);
            }
        }

        private void DrawAutoTool(Bitmap aBitmap)
        {
            using (Graphics drawGraphics = Graphics.FromImage(aBitmap))
            {
                drawGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                drawGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                
                using (Pen dashPen = new Pen(Color.FromArgb(180, Color.Gray), 1f))
                using (Font drawFont = new Font("Segoe UI", 9, FontStyle.Bold))
                using (SolidBrush drawBrush = new SolidBrush(Color.White))
                {
                    dashPen.DashStyle = DashStyle.Dash;
                    
                    // The start position anchors both the dashed path and the offset lines; it is
                    // converted here because DrawDashedLines returns only the end point.
                    Point screenFirst = GetStartPositionScreen();
                    Point screenLast = DrawDashedLines(drawGraphics, dashPen, screenFirst);
                    
                    // Lines are drawn before the holders so that the circles cover the line ends.
                    DrawOffsetLines(drawGraphics, dashPen, screenFirst, screenLast);
                    DrawToolHolders(drawGraphics, drawFont, drawBrush);
                }
            }
        }

        private Point GetStartPositionScreen()
        {
            return myCncEditor.Calculation.GetPointFromMMToScreen(
                (double)myCncEditor.Settings.AutoTool.StartPosition.X, 
                (double)myCncEditor.Settings.AutoTool.StartPosition.Y
            );
        }

        /// <summary>
        /// Adds each offset to a running millimetre position; only entries with View set are drawn,
        /// but hidden entries still move the position. Example: start (10,10) with offsets (5,0)
        /// visible, (5,0) hidden and (0,5) visible draws a line to (15,10), then one from (15,10)
        /// straight to (20,15). Returns the last visible point, or the start point when no entry is
        /// visible.
        /// </summary>
        private Point DrawDashedLines(Graphics aGraphics, Pen aPen, Point aScreenFirst)
        {
            PointD actualPoint = new PointD(
                (double)myCncEditor.Settings.AutoTool.StartPosition.X, 
                (double)myCncEditor.Settings.AutoTool.StartPosition.Y
            );

            Point screenLast = aScreenFirst;

            foreach (AutoToolOffset offset in myCncEditor.Settings.AutoTool.AutoToolOffset)
            {
                actualPoint.X += offset.X;
                actualPoint.Y += offset.Y;

                if (offset.View)
                {
                    Point currentScreenPoint = myCncEditor.Calculation.GetPointFromMMToScreen(
                        actualPoint.X, actualPoint.Y
                    );

                    aGraphics.DrawLine(aPen, aScreenFirst, currentScreenPoint);
                    
                    // aScreenFirst is a copy of the Point struct, so moving it here leaves the
                    // caller's start point unchanged.
                    aScreenFirst = currentScreenPoint;
                    screenLast = currentScreenPoint;
                }
            }

            return screenLast;
        }

        /// <summary>
        /// Draws the path shifted by the MoveAfterAutoToolUp distance, but only when exactly one of
        /// its axes is non-zero; when both axes or neither are set, nothing is drawn.
        /// </summary>
        private void DrawOffsetLines(Graphics aGraphics, Pen aPen, Point aScreenFirst, Point aScreenLast)
        {
            AutoToolSettings.MoveAfter moveAfter = myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp;

            if (moveAfter.X != 0 && moveAfter.Y == 0)
            {
                int offsetX = myCncEditor.Calculation.GetNumberFromMMToScreen(moveAfter.X);
                DrawHorizontalOffsetLines(aGraphics, aPen, aScreenFirst, aScreenLast, offsetX);
            }

            if (moveAfter.Y != 0 && moveAfter.X == 0)
            {
                int offsetY = myCncEditor.Calculation.GetNumberFromMMToScreen(moveAfter.Y);
                DrawVerticalOffsetLines(aGraphics, aPen, aScreenFirst, aScreenLast, offsetY);
            }
        }

        /// <summary>
        /// Draws the first-to-last line shifted sideways by aXOffset pixels and joins its two ends
        /// back to the first and last points.
        /// </summary>
        private void DrawHorizontalOffsetLines(Graphics aGraphics, Pen aPen, Point aFirst, Point aLast, int aXOffset)
        {
            aGraphics.DrawLine(aPen, aFirst.X + aXOffset, aFirst.Y, aLast.X + aXOffset, aLast.Y);
            aGraphics.DrawLine(aPen, aFirst.X + aXOffset, aFirst.Y, aFirst.X, aFirst.Y);
            aGraphics.DrawLine(aPen, aLast.X + aXOffset, aLast.Y, aLast.X, aLast.Y);
        }

        /// <summary>
        /// Draws a horizontal line at the first point's height minus aYOffset, from first X to last
        /// X, plus two vertical connectors; because GDI+ screen Y grows downward, a positive offset
        /// moves the line up.
        /// </summary>
        private void DrawVerticalOffsetLines(Graphics aGraphics, Pen aPen, Point aFirst, Point aLast, int aYOffset)
        {
            aGraphics.DrawLine(aPen, aFirst.X, aFirst.Y - aYOffset, aLast.X, aFirst.Y - aYOffset);
            aGraphics.DrawLine(aPen, aFirst.X, aFirst.Y - aYOffset, aFirst.X, aFirst.Y);
            aGraphics.DrawLine(aPen, aLast.X, aLast.Y - aYOffset, aLast.X, aLast.Y);
        }

        /// <summary>
        /// Repeats the offset accumulation of DrawDashedLines so that the holders sit exactly on
        /// the path's points. The index i counts hidden entries too, so labels and colours stay
        /// tied to list position: with UseT0 off, entry 0 is numbered 1, entry 1 is numbered 2, and
        /// so on.
        /// </summary>
        private void DrawToolHolders(Graphics aGraphics, Font aDrawFont, SolidBrush aDrawBrush)
        {
            PointD actualPoint = new PointD(
                (double)myCncEditor.Settings.AutoTool.StartPosition.X, 
                (double)myCncEditor.Settings.AutoTool.StartPosition.Y
            );

            int startToolIndex = myCncEditor.Settings.AutoTool.UseT0 ? 0 : 1;

            for (int i = 0; i < myCncEditor.Settings.AutoTool.AutoToolOffset.Count; i++)
            {
                AutoToolOffset offset = myCncEditor.Settings.AutoTool.AutoToolOffset[i];
                
                actualPoint.X += offset.X;
                actualPoint.Y += offset.Y;

                if (offset.View)
                {
                    Point currentScreenPoint = myCncEditor.Calculation.GetPointFromMMToScreen(
                        actualPoint.X, actualPoint.Y
                    );

                    DrawSingleToolHolder(aGraphics, currentScreenPoint, aDrawFont, aDrawBrush, i, i + startToolIndex, offset);
                }
            }
        }

        /// <summary>
        /// Paints in order a soft shadow, a vertical gradient from 30 lighter down to the holder
        /// colour, a 40-darker border and finally the number, so each layer lies above the previous
        /// one.
        /// </summary>
        private void DrawSingleToolHolder(Graphics aGraphics, Point aScreenPos, 
            Font aFont, SolidBrush aBrush, int aIndex, int aToolNumber, AutoToolOffset aAutoToolOffset)
        {
            Color fillColor = Color.FromArgb(GetColor(aIndex));
            
            using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(20, 0, 0, 0)))
            {
                Rectangle shadowRect = new Rectangle(
                    aScreenPos.X - C_ToolImageOffsetX + C_ShadowOffset, 
                    aScreenPos.Y - C_ToolImageOffsetY + C_ShadowOffset, 
                    C_ToolSize, 
                    C_ToolSize
                );
                aGraphics.FillEllipse(shadowBrush, shadowRect);
            }

            Rectangle toolRect = new Rectangle(
                aScreenPos.X - C_ToolImageOffsetX, 
                aScreenPos.Y - C_ToolImageOffsetY, 
                C_ToolSize, 
                C_ToolSize
            );

            using (LinearGradientBrush gradientBrush = new LinearGradientBrush(
                toolRect, 
                LightenColor(fillColor, 30), 
                fillColor, 
                LinearGradientMode.Vertical))
            {
                aGraphics.FillEllipse(gradientBrush, toolRect);
            }

            using (Pen borderPen = new Pen(DarkenColor(fillColor, 40), 1.5f))
            {
                aGraphics.DrawEllipse(borderPen, toolRect);
            }

            DrawToolNumberCentered(aGraphics, aScreenPos, aFont, aToolNumber, aAutoToolOffset);
        }

        private void DrawToolNumberCentered(Graphics aGraphics, Point aScreenPos, 
            Font aFont, int aToolNumber, AutoToolOffset aAutoToolOffset)
        {
            string numberText = GetToolNumberText(aToolNumber, aAutoToolOffset);
            
            // A null label comes from an unassigned slot whose unused colour is transparent, so
            // the holder is shown without any number.
            if (string.IsNullOrEmpty(numberText))
            {
                return;
            }

            using (StringFormat stringFormat = new StringFormat())
            {
                // Centring in both directions puts the middle of the text on the holder centre
                // passed in as the point.
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;

                // A semi-transparent dark copy, drawn first and offset by half a pixel, gives the
                // white text a faint outline.
                using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(100, 0, 0, 0)))
                {
                    aGraphics.DrawString(
                        numberText, 
                        aFont, 
                        shadowBrush,
                        aScreenPos.X + 0.5f, 
                        aScreenPos.Y + 0.5f, 
                        stringFormat
                    );
                }

                using (SolidBrush textBrush = new SolidBrush(Color.White))
                {
                    aGraphics.DrawString(
                        numberText, 
                        aFont, 
                        textBrush,
                        aScreenPos.X, 
                        aScreenPos.Y, 
                        stringFormat
                    );
                }
            }
        }

        /// <summary>
        /// With places, the label is the slot's assigned Txx, or "?" for an unassigned slot (Txx
        /// -1); that slot gets null instead when the unused colour is transparent. Without places,
        /// the label is the sequential number from DrawToolHolders.
        /// </summary>
        private string GetToolNumberText(int aToolNumber, AutoToolOffset aAutoToolOffset)
        {
            if (myCncEditor.Settings.AutoTool.AutoToolChangeHavePlaces)
            {
                if (aAutoToolOffset.Txx == -1)
                {
                    return myCncEditor.Settings.AutoTool.UnUsedArgbColor == Color.Transparent.ToArgb() 
                        ? null 
                        : "?";
                }
                return string.Format("{0}", aAutoToolOffset.Txx);
            }
            return string.Format("{0}", aToolNumber);
        }

        /// <summary>
        /// Raises each channel by aAmount, clamped at 255, and keeps alpha; for example, R 240 with
        /// amount 30 gives 255 rather than 270.
        /// </summary>
        private Color LightenColor(Color aColor, int aAmount)
        {
            return Color.FromArgb(
                aColor.A,
                Math.Min(255, aColor.R + aAmount),
                Math.Min(255, aColor.G + aAmount),
                Math.Min(255, aColor.B + aAmount)
            );
        }

        private Color DarkenColor(Color aColor, int aAmount)
        {
            return Color.FromArgb(
                aColor.A,
                Math.Max(0, aColor.R - aAmount),
                Math.Max(0, aColor.G - aAmount),
                Math.Max(0, aColor.B - aAmount)
            );
        }

        /// <summary>
        /// Without places, only the entry at index ActiveToolNumber - 1 is free and all others are
        /// busy; for active tool 3 that is index 2. With places, a slot whose Txx matches the
        /// active tool is free, any other assigned slot is busy, and a slot with Txx -1 is unused.
        /// </summary>
        private int GetColor(int aIndex)
        {
            AutoToolSettings autoTool = myCncEditor.Settings.AutoTool;

            if (!autoTool.AutoToolChangeHavePlaces)
            {
                if (aIndex != myCncEditor.Settings.ActiveToolNumber - 1)
                {
                    return autoTool.BusyArgbColor;
                }
                return autoTool.FreeArgbColor;
            }

            if (autoTool.AutoToolOffset[aIndex].Txx == myCncEditor.Settings.ActiveToolNumber && 
                myCncEditor.Settings.ActiveToolNumber != -1)
            {
                return autoTool.FreeArgbColor;
            }
            
            if (autoTool.AutoToolOffset[aIndex].Txx != -1)
            {
                return autoTool.BusyArgbColor;
            }

            return autoTool.UnUsedArgbColor;
        }
    }
}
