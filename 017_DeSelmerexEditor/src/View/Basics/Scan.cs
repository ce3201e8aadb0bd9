/*
 * Overlays the scan area and its probe points on the 2D view when scan display is switched on. The
 * origin is either 0,0 or the material zero, shifted by the material offset. From that origin the
 * outer rectangle of AreaX by AreaY millimetres is drawn, and inside the borders a grid of small
 * crosshairs marks each point. All coordinates are worked out in millimetres and converted to
 * screen pixels point by point, using one pen in the scan colour.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.View.Basics
{
    public class Scan : I_BitmapCreator
    {
        private const int CrossHairSize = 2;
        private readonly CncEditor _cncEditor;

        public Scan(CncEditor cncEditor)
        {
            _cncEditor = cncEditor ?? throw new ArgumentNullException(nameof(cncEditor));
        }

        public void Draw(Bitmap aBitmap)
        {
            if (aBitmap == null || !_cncEditor.Settings.ScanSettings.ScanShow)
                return;

            Position zeroPosition = GetAdjustedZeroPosition();
            if (zeroPosition == null)
                return;

            using (Graphics graphics = Graphics.FromImage(aBitmap))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;

                using (Pen scanPen = new Pen(Color.FromArgb(_cncEditor.Settings.ScanSettings.Argb)))
                {
                    DrawScanArea(graphics, scanPen, zeroPosition);
                    DrawScanPoints(graphics, scanPen, zeroPosition);
                }
            }
        }

        private Position GetAdjustedZeroPosition()
        {
            Position zeroPosition;

            // A fixed area starts at 0,0; otherwise the material zero is used, and if there is
            // none, drawing is cancelled.
            if (_cncEditor.Settings.ScanSettings.FixTheScanAreaAtZeroPointXY)
            {
                zeroPosition = new Position { X = 0, Y = 0, Z = 0 };
            }
            else
            {
                zeroPosition = _cncEditor.Edit.Positions.GetZeroMaterial();
                if (zeroPosition == null)
                    return null;
            }

            // Apply material offset
            zeroPosition.X += _cncEditor.Settings.MaterialOffset.X;
            // The material offset is added in both cases, so a fixed area still moves with the
            // offset.
            zeroPosition.Y += _cncEditor.Settings.MaterialOffset.Y;

            return zeroPosition;
        }

        private void DrawScanArea(Graphics graphics, Pen pen, Position zeroPosition)
        {
            var scanSettings = _cncEditor.Settings.ScanSettings;
            
            // Draw scan area rectangle (outer boundary)
            DrawRectangleInMM(graphics, pen,
                zeroPosition.X,
                zeroPosition.Y,
                zeroPosition.X + scanSettings.AreaX,
                zeroPosition.Y + scanSettings.AreaY);
        }

        private void DrawRectangleInMM(Graphics graphics, Pen pen, double mmX1, double mmY1, double mmX2, double mmY2)
        {
            Point pt1 = _cncEditor.Calculation.GetPointFromMMToScreen(mmX1, mmY1);
            Point pt2 = _cncEditor.Calculation.GetPointFromMMToScreen(mmX2, mmY2);

            int x = Math.Min(pt1.X, pt2.X);
            int y = Math.Min(pt1.Y, pt2.Y);
            int width = Math.Abs(pt2.X - pt1.X);
            int height = Math.Abs(pt2.Y - pt1.Y);

            // A rectangle that is zero pixels wide or high on screen is skipped.
            if (width > 0 && height > 0)
            {
                graphics.DrawRectangle(pen, x, y, width, height);
            }
        }

        private void DrawScanPoints(Graphics graphics, Pen pen, Position zeroPosition)
        {
            var settings = _cncEditor.Settings.ScanSettings;

            // Calculate step sizes
            PointF stepSize = CalculateStepSize(settings);
            
            // Calculate starting position for scan points (accounting for borders)
            PointF startPos = CalculateStartPosition(zeroPosition, settings);

            // Draw scan points as crosshairs
            int stepsX = (settings.DivX + 1);
            // Div counts intervals, so each axis has one more point than intervals: DivX 4 gives 5
            // columns.
            int stepsY = (settings.DivY + 1);

            for (int iy = 0; iy < stepsY; iy++)
            {
                for (int ix = 0; ix < stepsX; ix++)
                {
                    // Example: AreaX 100, left and right borders 10 and DivX 4 give a step of 20,
                    // so columns sit at 10, 30, 50, 70 and 90 mm from the origin.
                    float mmX = startPos.X + (ix * stepSize.X);
                    float mmY = startPos.Y + (iy * stepSize.Y);

                    DrawScanPointCrosshair(graphics, pen, mmX, mmY);
                }
            }
        }

        private void DrawScanPointCrosshair(Graphics graphics, Pen pen, double mmX, double mmY)
        {
            // Each crosshair is a plus sign reaching CrossHairSize pixels either side of the
            // point, 5 pixels across.
            Point screenPoint = _cncEditor.Calculation.GetPointFromMMToScreen(mmX, mmY);

            // Draw crosshair
            graphics.DrawLine(pen, 
                screenPoint.X - CrossHairSize, screenPoint.Y,
                screenPoint.X + CrossHairSize, screenPoint.Y);
            
            graphics.DrawLine(pen,
                screenPoint.X, screenPoint.Y - CrossHairSize,
                screenPoint.X, screenPoint.Y + CrossHairSize);
        }

        private PointF CalculateStepSize(ScanSettings settings)
        {
            // If either division count is zero or less, both steps are zero and every crosshair
            // lands on the start point; a count below zero makes that axis's loop run no times.
            if (settings.DivX <= 0 || settings.DivY <= 0)
                return new PointF(0, 0);

            float stepX = (float)((settings.AreaX - settings.EffectiveBorderLeft - settings.EffectiveBorderRight) / settings.DivX);
            float stepY = (float)((settings.AreaY - settings.EffectiveBorderBottom - settings.EffectiveBorderTop) / settings.DivY);

            return new PointF(stepX, stepY);
        }

        private PointF CalculateStartPosition(Position zeroPosition, ScanSettings settings)
        {
            // Points start inside the left and bottom borders; the right and top borders only
            // shorten the step.
            float startX = (float)(zeroPosition.X + settings.EffectiveBorderLeft);
            float startY = (float)(zeroPosition.Y + settings.EffectiveBorderBottom);

            return new PointF(startX, startY);
        }
    }
}
