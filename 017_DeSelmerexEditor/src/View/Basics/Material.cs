/*
 * Renders the material blank and its surroundings onto the editor bitmap. Draw runs in a fixed
 * order: Init resets paths and the calculation size, CreateMaterialPath builds the filled material
 * rectangle and reacts to zero-point changes, and CreateMaterialOffset paints dashed offset lines
 * straight onto the Graphics. CreateBitmap then fills the collected paths over those lines. When
 * the material view is on, the modern frame and dimension lines come last so they sit on top. The
 * material origin is always the zero from GetZeroMaterial shifted by Settings.MaterialOffset.
 */
using System;
using De.Selmerex.Utility.Formulary;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    public class Material : Path, I_BitmapCreator
    {
        /// <summary>
        /// The material zero from the previous CreateMaterialPath call. It is null until the first
        /// draw, so that first call only records it and moves nothing.
        /// </summary>
        private Position myZeroPosition;

        public Material(CncEditor aCncEditor) : base(aCncEditor) {}

        public void Draw(Bitmap aBitmap)
        {
            using (Graphics aGraphics = Graphics.FromImage(aBitmap))
            {
                // Init must come first: it sets the calculation size that every screen conversion
                // below relies on and clears the paths from the previous draw.
                Init();
                CreateMaterialPath();
                // Runs before CreateBitmap, so the filled material rectangle is painted over these
                // dashed lines wherever they overlap.
                CreateMaterialOffset(aGraphics);
                CreateBitmap(aGraphics);
                
                // Zeichne modernes Material über den Pfaden
                if (myCncEditor.Settings.Material.View)
                {
                    // Reached only when the material view is on; the material settings then choose
                    // whether the frame style and dimension lines appear.
                    DrawModernMaterial(aGraphics);
                }
            }
        }

        #region Material
        private void CreateMaterialPath()
        {
            myDownPath.Reset();

            // The origin is the material zero plus the configured offset, e.g. zero (0,0) with
            // offset (5,-3) gives (5,-3).
            Position aPosition = myCncEditor.Edit.Positions.GetZeroMaterial();
            aPosition.X += myCncEditor.Settings.MaterialOffset.X;
            aPosition.Y += myCncEditor.Settings.MaterialOffset.Y;

            if (myCncEditor.Settings.Material.View == true)
            {
                Point p1 = myCncEditor.Calculation.GetPointFromMMToScreen(aPosition.X, aPosition.Y);
                Point p2 = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.Material.Size.X + aPosition.X, myCncEditor.Settings.Material.Size.Y + aPosition.Y);
                // Left comes from p1 and top from p2, as in the other area drawings; Math.Abs
                // keeps width and height positive whichever corner maps higher.
                myDownPath.AddRectangle(new Rectangle(p1.X, p2.Y, Math.Abs(p2.X - p1.X), Math.Abs(p2.Y - p1.Y)));
                // Cloned because myDownPath is reset on the next call while this item must keep
                // its shape.
                myPaths.Add(new GraphPath((GraphicsPath)myDownPath.Clone(), myCncEditor.Settings.Material.Color, true));
            }

            // Called whether or not the material is visible, so zero changes are tracked and
            // applied even while the rectangle is hidden.
            MoveDrawAfterChangeZero(aPosition);
        }
        
        /// <summary>
        /// Zeichnet das Material im modernen Stil
        /// </summary>
        private void DrawModernMaterial(Graphics aGraphics)
        {
            // Berechne Material-Rechteck
            Position aPosition = myCncEditor.Edit.Positions.GetZeroMaterial();
            // Recomputes the same shifted origin as CreateMaterialPath so the frame and dimension
            // lines line up with the filled rectangle.
            aPosition.X += myCncEditor.Settings.MaterialOffset.X;
            aPosition.Y += myCncEditor.Settings.MaterialOffset.Y;
            
            Point p1 = myCncEditor.Calculation.GetPointFromMMToScreen(aPosition.X, aPosition.Y);
            Point p2 = myCncEditor.Calculation.GetPointFromMMToScreen(
                myCncEditor.Settings.Material.Size.X + aPosition.X, 
                myCncEditor.Settings.Material.Size.Y + aPosition.Y);
                
            Rectangle materialRect = new Rectangle(p1.X, p2.Y, 
                Math.Abs(p2.X - p1.X), Math.Abs(p2.Y - p1.Y));
            
            // A rectangle that collapses to zero width or height, for example from a material size
            // of 0, stops here and gets neither frame nor dimensions.
            if (materialRect.Width <= 0 || materialRect.Height <= 0) return;
            
            // Zeichne modernen Rahmen
            if (myCncEditor.Settings.Material.ModernStyle)
            {
                DrawModernStyle(aGraphics, materialRect);
            }
            
            // Zeichne Maßlinien
            if (myCncEditor.Settings.Material.ShowDimensions)
            {
                DrawDimensions(aGraphics, materialRect, aPosition);
            }
        }
        
        /// <summary>
        /// Zeichnet modernen Stil für Material-Rahmen
        /// </summary>
        private void DrawModernStyle(Graphics aGraphics, Rectangle aRect)
        {
            aGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            
            // Kleine Versetzung nach außen für besseren Bezug
            int offset = 1;
            // The outer shadow strips are 3 px wide and start 1 px in from the top or left end.
            // The inner strips are 2 px wide and start 2 px in. All of them run along the right
            // and bottom edges, just outside the rectangle.
            int shadowOffset = 2;
            int shadowSize = 3;
            
            // 1. Subtiler Schatten-Effekt (außen)
            using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(10, 0, 0, 0)))
            {
                // Unterer rechter Schatten
                Rectangle shadowRect1 = new Rectangle(
                    aRect.Right, 
                    aRect.Top + offset, 
                    shadowSize, 
                    aRect.Height);
                // Alpha 10 of 255 keeps this strip nearly transparent; the inner strips use 15 and
                // are painted over it, so the 2 px nearest the rectangle come out darker.
                aGraphics.FillRectangle(shadowBrush, shadowRect1);
                
                Rectangle shadowRect2 = new Rectangle(
                    aRect.Left + offset, 
                    aRect.Bottom, 
                    aRect.Width, 
                    shadowSize);
                aGraphics.FillRectangle(shadowBrush, shadowRect2);
            }
            
            // 2. Innerer dunklerer Schatten für Tiefe
            using (SolidBrush innerShadowBrush = new SolidBrush(Color.FromArgb(15, 0, 0, 0)))
            {
                Rectangle innerShadowRect1 = new Rectangle(
                    aRect.Right, 
                    aRect.Top + shadowOffset, 
                    shadowSize - 1, 
                    aRect.Height);
                aGraphics.FillRectangle(innerShadowBrush, innerShadowRect1);
                
                Rectangle innerShadowRect2 = new Rectangle(
                    aRect.Left + shadowOffset, 
                    aRect.Bottom, 
                    aRect.Width, 
                    shadowSize - 1);
                aGraphics.FillRectangle(innerShadowBrush, innerShadowRect2);
            }
            
            // 3. Haupt-Rahmen (durchgezogen)
            using (Pen materialPen = new Pen(Color.FromArgb(myCncEditor.Settings.Material.BorderColor), 2))
            {
                materialPen.DashStyle = DashStyle.Solid;
                // Drawn after the shadows so the border stays on top of them.
                aGraphics.DrawRectangle(materialPen, aRect);
            }
            
            // 4. Zusätzliche verstärkte Ecken für moderne Optik
            DrawCornerMarks(aGraphics, aRect);
        }
        
        /// <summary>
        /// Zeichnet verstärkte Ecken für modernen Look
        /// </summary>
        private void DrawCornerMarks(Graphics aGraphics, Rectangle aRect)
        {
            // Each corner gets two 8 px strokes along its edges, 2 px thick in the border colour,
            // drawn over the frame.
            int cornerSize = 8;
            int cornerThickness = 2;
            
            using (Pen cornerPen = new Pen(Color.FromArgb(myCncEditor.Settings.Material.BorderColor), cornerThickness))
            {
                // Obere linke Ecke
                aGraphics.DrawLine(cornerPen, aRect.Left, aRect.Top, aRect.Left + cornerSize, aRect.Top);
                aGraphics.DrawLine(cornerPen, aRect.Left, aRect.Top, aRect.Left, aRect.Top + cornerSize);
                
                // Obere rechte Ecke
                aGraphics.DrawLine(cornerPen, aRect.Right, aRect.Top, aRect.Right - cornerSize, aRect.Top);
                aGraphics.DrawLine(cornerPen, aRect.Right, aRect.Top, aRect.Right, aRect.Top + cornerSize);
                
                // Untere linke Ecke
                aGraphics.DrawLine(cornerPen, aRect.Left, aRect.Bottom, aRect.Left + cornerSize, aRect.Bottom);
                aGraphics.DrawLine(cornerPen, aRect.Left, aRect.Bottom, aRect.Left, aRect.Bottom - cornerSize);
                
                // Untere rechte Ecke
                aGraphics.DrawLine(cornerPen, aRect.Right, aRect.Bottom, aRect.Right - cornerSize, aRect.Bottom);
                aGraphics.DrawLine(cornerPen, aRect.Right, aRect.Bottom, aRect.Right, aRect.Bottom - cornerSize);
            }
        }
        
        /// <summary>
        /// Zeichnet Maßlinien mit Pfeilen unterhalb und rechts des Materials
        /// </summary>
        private void DrawDimensions(Graphics aGraphics, Rectangle aRect, Position aPosition)
        {
            // Smoothing für klare Linien einstellen
            aGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Labels get antialiased text as well as antialiased lines.
            aGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            
            Color dimensionColor = Color.DarkBlue;
            // Dimension lines sit 20 px below and 20 px right of the material rectangle.
            int offset = 20; // Abstand vom Rand des Materials
            float fontSize = myCncEditor.Settings.Material.DimensionFontSize;
            
            using (Pen dimensionPen = new Pen(dimensionColor, 1))
            using (Font dimensionFont = new Font("Arial", fontSize, FontStyle.Bold))
            using (SolidBrush textBrush = new SolidBrush(dimensionColor))
            using (StringFormat textFormat = new StringFormat())
            {
                // Pfeilspitzen für beide Enden
                dimensionPen.CustomEndCap = new AdjustableArrowCap(3, 3);
                
                // === HORIZONTALE MASSE ===
                
                // Maßlinie unterhalb des Materials (X-Dimension)
                int horizontalLineY = aRect.Bottom + offset;
                // The format "0.##" prints at most two decimals and drops trailing zeros: 100
                // gives "100 mm", 100.5 gives "100.5 mm".
                string widthText = $"{myCncEditor.Settings.Material.Size.X:0.##} mm";
                SizeF widthTextSize = aGraphics.MeasureString(widthText, dimensionFont);
                // The gap left in the line for the label is the measured text width plus 8 px.
                float horizontalArrowPadding = widthTextSize.Width + 8; // 4px Padding je Seite für saubere Pfeile
                
                float centerX = (aRect.Left + aRect.Right) / 2f;
                // Each half runs from the edge of the label gap outward, and the end cap puts the
                // arrow head on the material edge. With a 60 px label the gap spans centerX-34 to
                // centerX+34.
                aGraphics.DrawLine(dimensionPen, centerX - horizontalArrowPadding/2f, horizontalLineY, aRect.Left, horizontalLineY);
                aGraphics.DrawLine(dimensionPen, centerX + horizontalArrowPadding/2f, horizontalLineY, aRect.Right, horizontalLineY);
                
                // Text mit weißem Hintergrund in der Mitte der Maßlinie
                PointF horizontalCenter = new PointF(centerX, horizontalLineY);
                
                // Weißer Hintergrund-Rechteck
                RectangleF horizontalBgRect = new RectangleF(
                    horizontalCenter.X - widthTextSize.Width / 2f - 4,
                    horizontalCenter.Y - widthTextSize.Height / 2f - 2,
                    widthTextSize.Width + 8,
                    widthTextSize.Height + 4);
                
                using (SolidBrush bgBrush = new SolidBrush(Color.White))
                {
                    // The white box extends 4 px left and right and 2 px above and below the text,
                    // so the label reads over any paths beneath it.
                    aGraphics.FillRectangle(bgBrush, horizontalBgRect);
                }
                
                // textFormat is shared by both labels; centring on both axes makes the given point
                // the centre of the text.
                textFormat.Alignment = StringAlignment.Center;
                textFormat.LineAlignment = StringAlignment.Center;
                aGraphics.DrawString(widthText, dimensionFont, textBrush, horizontalCenter.X, horizontalCenter.Y, textFormat);
                
                
                // === VERTIKALE MASSE ===
                
                // Maßlinie rechts neben dem Material (Y-Dimension) - vertikal mit gedrehtem Text
                int verticalLineX = aRect.Right + offset;
                string heightText = $"{myCncEditor.Settings.Material.Size.Y:0.##} mm";
                SizeF heightTextSize = aGraphics.MeasureString(heightText, dimensionFont);
                // Uses the text width rather than its height, because the label is turned upright
                // and its width becomes its vertical extent.
                float verticalArrowPadding = heightTextSize.Width + 8; // 4px Padding je Seite für saubere Pfeile
                
                float centerY = (aRect.Top + aRect.Bottom) / 2f;
                aGraphics.DrawLine(dimensionPen, verticalLineX, centerY - verticalArrowPadding/2f, verticalLineX, aRect.Top);
                aGraphics.DrawLine(dimensionPen, verticalLineX, centerY + verticalArrowPadding/2f, verticalLineX, aRect.Bottom);
                
                // Vertikaler Text mit Graphics.RotateTransform() + gedrehter weißer Hintergrund
                
                // Save the current graphics state
                GraphicsState state = aGraphics.Save();
                
                // Set up the transformation matrix to rotate around our center point
                aGraphics.TranslateTransform(verticalLineX, centerY);
                // After the translation and the -90 degree turn, coordinates are relative to
                // (verticalLineX, centerY) and text runs bottom to top. The saved state is
                // restored afterwards so later drawing is not rotated.
                aGraphics.RotateTransform(-90f);
                
                // Create white background rectangle centered at origin (after rotation)
                RectangleF verticalBgRect = new RectangleF(
                    -heightTextSize.Width / 2f - 4,
                    -heightTextSize.Height / 2f - 2,
                    heightTextSize.Width + 8,
                    heightTextSize.Height + 4);
                
                using (SolidBrush bgBrush = new SolidBrush(Color.White))
                {
                    aGraphics.FillRectangle(bgBrush, verticalBgRect);
                }
                
                // Draw the text centered at origin (after rotation)
                textFormat.Alignment = StringAlignment.Center;
                textFormat.LineAlignment = StringAlignment.Center;
                // Drawn at (0,0), which after the transform is the centre of the vertical line.
                aGraphics.DrawString(heightText, dimensionFont, textBrush, 0, 0, textFormat);
                
                // Restore the graphics state
                aGraphics.Restore(state);
            }
        }

        /// <summary>
        /// Zeichnet die Nullpunkt-Verschiebung visuell
        /// </summary>
        private void CreateMaterialOffset(Graphics aGraphics)
        {
            // Nothing is drawn when there is no offset on either axis.
            if (myCncEditor.Settings.MaterialOffset.X == 0 && myCncEditor.Settings.MaterialOffset.Y == 0)
                return;

            // Nullpunkt
            Position aOriginalZero = myCncEditor.Edit.Positions.GetZero();
            // The lines start at the unshifted zero, not at the material zero.
            Point originalZeroPoint = myCncEditor.Calculation.GetPointFromMMToScreen(aOriginalZero.X, aOriginalZero.Y);
            
            // Linien vom Nullpunkt zum verschobenen Nullpunkt
            using (Pen offsetPen = new Pen(Color.LightGray, 1))
            {
                offsetPen.DashStyle = DashStyle.Dash;
                
                // Horizontale Verschiebungslinie
                if (myCncEditor.Settings.MaterialOffset.X != 0)
                {
                    // Each axis gets its own line from the same start. An offset of (10,0) draws
                    // only a horizontal line; (10,5) draws a horizontal and a vertical one.
                    Point offsetPointX = myCncEditor.Calculation.GetPointFromMMToScreen(
                        aOriginalZero.X + myCncEditor.Settings.MaterialOffset.X, aOriginalZero.Y);
                    aGraphics.DrawLine(offsetPen, originalZeroPoint.X, originalZeroPoint.Y, offsetPointX.X, offsetPointX.Y);
                }
                
                // Vertikale Verschiebungslinie
                if (myCncEditor.Settings.MaterialOffset.Y != 0)
                {
                    Point offsetPointY = myCncEditor.Calculation.GetPointFromMMToScreen(
                        aOriginalZero.X, aOriginalZero.Y + myCncEditor.Settings.MaterialOffset.Y);
                    aGraphics.DrawLine(offsetPen, originalZeroPoint.X, originalZeroPoint.Y, offsetPointY.X, offsetPointY.Y);
                }
            }
        }
        #endregion

        #region MoveDrawAfterChangeZero
        private void MoveDrawAfterChangeZero(Position aZeroPosition)
        {
            if (myCncEditor.Settings.MoveAfterZeroChange)
            {
                if (myZeroPosition != null)
                {
                    // Only runs when MoveAfterZeroChange is on and a previous zero exists. Any
                    // change in X, Y, A or B moves the drawing by the difference: previous X 10
                    // and new X 15 shifts it by +5 in X.
                    if (myZeroPosition.X != aZeroPosition.X || myZeroPosition.Y != aZeroPosition.Y || myZeroPosition.A != aZeroPosition.A || myZeroPosition.B != aZeroPosition.B)
                    {
                        myCncEditor.Edit.Move.SetXYABRelToArea((float)(aZeroPosition.X - myZeroPosition.X), (float)(aZeroPosition.Y - myZeroPosition.Y), (float)(aZeroPosition.A - myZeroPosition.A), (float)(aZeroPosition.B - myZeroPosition.B));
                    }
                }
            }

            // Recorded even while moving is off, so switching it on later compares only against
            // the latest zero.
            myZeroPosition = (Position)aZeroPosition.Clone();
        }
        #endregion
    }
}
