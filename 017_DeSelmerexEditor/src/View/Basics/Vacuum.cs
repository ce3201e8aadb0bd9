/*
 * Draws the configured vacuum zones onto the editor bitmap when the vacuum view is enabled. Each
 * area from the settings is converted from millimetres to screen points and outlined as a
 * light-blue rectangle. The outline gets a diagonal from its start corner to its end corner and is
 * labelled at the centre with its output value. All instances share one static label font, which
 * DisposeStaticResources releases.
 */
using System;
using System.Drawing;
using De.Selmerex.Editor.View.Basics;

namespace De.Selmerex.Editor.View.Basics
{
    public class Vacuum : I_BitmapCreator
    {
        private readonly CncEditor _cncEditor;
        private static readonly Color VacuumColor = Color.LightBlue;
        /// <summary>
        /// The size is given in pixels, so the label keeps the same screen size regardless of DPI.
        /// </summary>
        private static readonly Font LabelFont = new Font("Arial", 16f, FontStyle.Regular, GraphicsUnit.Pixel);


        public Vacuum(CncEditor cncEditor)
        {
            // A null editor is rejected at construction, so the drawing methods use it without
            // checks.
            _cncEditor = cncEditor ?? throw new ArgumentNullException(nameof(cncEditor));
        }

        public void Draw(Bitmap aBitmap)
        {
            if (aBitmap == null || !_cncEditor.Settings.VacuumView)
                return;
            DrawVacuumAreas(aBitmap);
        }

        private void DrawVacuumAreas(Bitmap bitmap)
        {
            // Graphics, pen and brush are created once per draw and shared by all areas.
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Pen pen = new Pen(VacuumColor))
            using (SolidBrush brush = new SolidBrush(VacuumColor))
            {
                // Enable anti-aliasing for lines and text
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                var vacuumAreas = _cncEditor.Settings.Vacuum.VacuumArea;
                // A null area list leaves the bitmap unchanged.
                if (vacuumAreas == null)
                    return;

                foreach (var area in vacuumAreas)
                {
                    DrawSingleVacuumArea(graphics, pen, brush, area);
                }
            }
        }

        private void DrawSingleVacuumArea(Graphics graphics, Pen pen, SolidBrush brush, De.Selmerex.SMC5D.Settings.VacuumArea area)
        {
            // Start and end may come in either order; the rectangle is normalised below.
            Point p1 = _cncEditor.Calculation.GetPointFromMMToScreen((double)area.XStart, (double)area.YStart);
            Point p2 = _cncEditor.Calculation.GetPointFromMMToScreen((double)area.XEnd, (double)area.YEnd);

            // With p1 (100,200) and p2 (50,120) the rectangle starts at (50,120) and is 50 by 80.
            int x = Math.Min(p1.X, p2.X); // Die kleinste X-Koordinate der beiden Punkte
            int y = Math.Min(p1.Y, p2.Y); // Die kleinste Y-Koordinate der beiden Punkte
            int width = Math.Abs(p2.X - p1.X);
            int height = Math.Abs(p2.Y - p1.Y);

            // Areas that collapse to a line or a point on screen get no outline, diagonal or
            // label.
            if (width > 0 && height > 0)
            {
                graphics.DrawRectangle(pen, x, y, width, height);
                // The diagonal keeps the original corner order and runs from the start corner to
                // the end corner.
                graphics.DrawLine(pen, p1.X, p1.Y, p2.X, p2.Y);
                string label = area.Output.ToString();
                DrawAreaLabel(graphics, brush, label, x, y, width, height);
            }
        }

        private void DrawAreaLabel(Graphics graphics, SolidBrush brush, string label, int x, int y, int width, int height)
        {
            var textSize = graphics.MeasureString(label, LabelFont);
            // Centres the text in the rectangle; text larger than the area overhangs evenly on
            // both sides.
            float textX = x + (width - textSize.Width) / 2;
            float textY = y + (height - textSize.Height) / 2;
            graphics.DrawString(label, LabelFont, brush, textX, textY);
        }

        /// <summary>
        /// Disposes static shared resources. Call this when the application closes.
        /// </summary>
        public static void DisposeStaticResources()
        {
            LabelFont?.Dispose();
        }
    }
}
