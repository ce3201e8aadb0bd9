using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    /// <summary>
    /// Draws the background grid of the 2D view over the machine area, with every fifth line
    /// emphasised as a main line.
    /// </summary>
    public class Raster : I_BitmapCreator
    {
        // Constants
        private const int C_Border = 2;
        /// <summary>
        /// Minimum on-screen spacing in pixels between raster lines; at or below this spacing the
        /// grid is skipped to avoid a solid fill.
        /// </summary>
        private const int C_Distance = 1;
        /// <summary>
        /// Every fifth line, counted from the first line after zero, uses the main pen.
        /// </summary>
        private const int C_MainLineInterval = 5;

        // Private fields
        private CncEditor myCncEditor;

        /// <summary>
        /// Initializes a new instance of the Raster class
        /// </summary>
        /// <param name="aCncEditor">The CNC editor instance</param>
        public Raster(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        /// <summary>
        /// Draws the raster on the specified bitmap
        /// </summary>
        /// <param name="aBitmap">The bitmap to draw on</param>
        public void Draw(Bitmap aBitmap)
        {
            // The grid is drawn only when it is enabled and one raster step maps to more than
            // C_Distance pixels on screen.
            if (myCncEditor.Settings.Raster.View && CheckDraw(C_Distance))
            {
                DrawRaster(aBitmap);
            }
        }

        /// <summary>
        /// Checks if the raster should be drawn based on distance threshold
        /// </summary>
        /// <param name="aDistance">The minimum distance for drawing</param>
        /// <returns>True if raster should be drawn, false otherwise</returns>
        private bool CheckDraw(int aDistance)
        {
            // Converts the origin and one raster step to screen points so the current zoom decides
            // the spacing.
            Point nullOffset = myCncEditor.Settings.Raster.Millimeter
                ? myCncEditor.Calculation.GetPointFromMMToScreen(0, 0)
                : myCncEditor.Calculation.GetPointFromINCToScreen(0, 0);

            Point rasterOffset = myCncEditor.Settings.Raster.Millimeter
                ? myCncEditor.Calculation.GetPointFromMMToScreen(
                    myCncEditor.Settings.Raster.X,
                    myCncEditor.Settings.Raster.Y)
                : myCncEditor.Calculation.GetPointFromINCToScreen(
                    myCncEditor.Settings.Raster.X,
                    myCncEditor.Settings.Raster.Y);

            // Only one axis needs enough spacing; with a positive step of 0.5 mm at 1 pixel per mm
            // neither axis passes and nothing is drawn.
            return (nullOffset.X + aDistance < rasterOffset.X) ||
                   (nullOffset.Y + aDistance < rasterOffset.Y);
        }

        /// <summary>
        /// Draws the actual raster grid with optimized performance
        /// </summary>
        /// <param name="aBitmap">The bitmap to draw on</param>
        private void DrawRaster(Bitmap aBitmap)
        {
            using (Graphics graphics = Graphics.FromImage(aBitmap))
            {
                // Optimize graphics settings for better performance
                graphics.SmoothingMode = SmoothingMode.None;
                // Half pixel offset keeps unsmoothed one-pixel lines aligned to pixel centres.
                graphics.PixelOffsetMode = PixelOffsetMode.Half;

                // The grid colours are derived from the machine area colour so the lines stay
                // visible on it.
                Color gridColor = Color.FromArgb(myCncEditor.Settings.ColorMachineArea2DView);
                Color normalLineColor = CalculateGridColor(gridColor);
                Color mainLineColor = CalculateMainGridColor(gridColor);

                using (Pen normalPen = new Pen(normalLineColor, 1.0f))
                using (Pen mainPen = new Pen(mainLineColor, 1.5f))
                {
                    // Both pens are disposed after all lines are drawn, so the lines must be drawn
                    // inside this block.
                    DrawRasterLinesOptimized(graphics, normalPen, mainPen);
                }
            }
        }

        /// <summary>
        /// Draws raster lines with mathematical optimization for better performance
        /// </summary>
        /// <param name="aGraphics">Graphics context</param>
        /// <param name="aNormalPen">Pen for normal grid lines</param>
        /// <param name="aMainPen">Pen for main grid lines</param>
        private void DrawRasterLinesOptimized(Graphics aGraphics, Pen aNormalPen, Pen aMainPen)
        {
            // Get raster intervals
            float xInterval = GetDistance(myCncEditor.Settings.Raster.X, myCncEditor.Settings.Raster.Millimeter);
            // Raster steps are converted to mm because the loops run in machine mm; a step of zero
            // or below would never end these loops.
            float yInterval = GetDistance(myCncEditor.Settings.Raster.Y, myCncEditor.Settings.Raster.Millimeter);

            // Machine area dimensions in mm
            float machineWidth = myCncEditor.Settings.AxisLength.X;
            // Lines stop before the axis length, so no line is drawn on the machine border itself.
            float machineHeight = myCncEditor.Settings.AxisLength.Y;

            // Draw vertical lines (X direction)
            int verticalLineCount = 0;
            // Starts at one interval, so the zero line is never drawn; with width 100 and step 10
            // this gives lines at 10 to 90.
            for (float x = xInterval; x < machineWidth; x += xInterval)
            {
                verticalLineCount++;
                // With a step of 10 mm the main lines fall at 50 mm, 100 mm and so on.
                Pen currentPen = (verticalLineCount % C_MainLineInterval == 0) ? aMainPen : aNormalPen;

                // Convert mm coordinates to screen coordinates once
                Point startPoint = myCncEditor.Calculation.GetPointFromMMToScreen(x, 0);
                Point endPoint = myCncEditor.Calculation.GetPointFromMMToScreen(x, machineHeight);

                // Vertical lines are extended by C_Border pixels at both ends, assuming screen Y
                // grows away from machine Y.
                aGraphics.DrawLine(currentPen, 
                    startPoint.X, startPoint.Y - C_Border, 
                    endPoint.X, endPoint.Y + C_Border);
            }

            // Draw horizontal lines (Y direction)
            int horizontalLineCount = 0;
            // Same layout as the vertical lines, counted separately so main lines restart on each
            // axis.
            for (float y = yInterval; y < machineHeight; y += yInterval)
            {
                horizontalLineCount++;
                Pen currentPen = (horizontalLineCount % C_MainLineInterval == 0) ? aMainPen : aNormalPen;

                // Convert mm coordinates to screen coordinates once
                Point startPoint = myCncEditor.Calculation.GetPointFromMMToScreen(0, y);
                Point endPoint = myCncEditor.Calculation.GetPointFromMMToScreen(machineWidth, y);

                // Horizontal lines are pulled in by C_Border pixels at both ends.
                aGraphics.DrawLine(currentPen,
                    startPoint.X + C_Border, startPoint.Y,
                    endPoint.X - C_Border, endPoint.Y);
            }
        }

        /// <summary>
        /// Calculates the normal grid line color by adjusting the base color
        /// </summary>
        /// <param name="baseColor">The base color to adjust from</param>
        /// <returns>Adjusted color for normal grid lines</returns>
        private Color CalculateGridColor(Color baseColor)
        {
            // Alpha is shifted too, so a fully opaque base colour of 255 becomes 235 and the grid
            // turns slightly translucent.
            int alpha = AdjustColorComponent(baseColor.A);
            int red = AdjustColorComponent(baseColor.R);
            int green = AdjustColorComponent(baseColor.G);
            int blue = AdjustColorComponent(baseColor.B);

            // Each component stays within 0 to 255, because only values of 200 or more are lowered
            // and lower values rise by at most 20.
            return Color.FromArgb(alpha, red, green, blue);
        }

        /// <summary>
        /// Calculates the main grid line color by significantly adjusting the base color
        /// </summary>
        /// <param name="baseColor">The base color to adjust from</param>
        /// <returns>Adjusted color for main grid lines</returns>
        private Color CalculateMainGridColor(Color baseColor)
        {
            // A shift of 40 makes the main lines stand further from the background than the normal
            // lines.
            int alpha = AdjustColorComponent(baseColor.A, 40);
            int red = AdjustColorComponent(baseColor.R, 40);
            int green = AdjustColorComponent(baseColor.G, 40);
            int blue = AdjustColorComponent(baseColor.B, 40);

            return Color.FromArgb(alpha, red, green, blue);
        }

        /// <summary>
        /// Adjusts a color component value based on whether it's light or dark
        /// </summary>
        /// <param name="component">The color component value (0-255)</param>
        /// <param name="adjustment">The adjustment amount</param>
        /// <returns>Adjusted color component value</returns>
        private int AdjustColorComponent(int component, int adjustment = 20)
        {
            // Light components of 200 or more are darkened and the rest lightened; 210 becomes 190
            // and 50 becomes 70 with the default of 20.
            return (component >= 200) ? component - adjustment : component + adjustment;
        }

        /// <summary>
        /// Converts measurement value to millimeters based on units
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <param name="isMillimeter">True if value is already in millimeters</param>
        /// <returns>Value in millimeters</returns>
        private float GetDistance(float value, bool isMillimeter)
        {
            // Inch values are converted so that every later step works in mm.
            return isMillimeter ? value : (float)myCncEditor.Calculation.GetNumberFromINCToMM(value);
        }
    }
}
