/*
 * Marks the width of a rotary axis on the 2D view. Draw returns early unless a rotary axis is set
 * and a selected zero position exists. CalculateAxisData turns that position, the configured
 * diameter and the axis lengths into screen points, and DrawRotateAxis then picks the X or Y
 * layout. A thick line spans the diameter from the zero point, and two dashed lines run from its
 * ends to the far edge of the machine area, with a label showing the rounded value. The pens, the
 * font and the brush are created and disposed within each Draw call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    public class RotateAxis : I_BitmapCreator
    {
        private const float AxisLineWidth = 3.0f;
        private const float BorderLineWidth = 1.0f;
        private const int FontSize = 8;
        private const int LabelOffsetX = 2;
        private const int LabelOffsetY = 12;

        private readonly CncEditor _cncEditor;

        public RotateAxis(CncEditor cncEditor)
        {
            _cncEditor = cncEditor ?? throw new ArgumentNullException(nameof(cncEditor));
        }

        public void Draw(Bitmap aBitmap)
        {
            // An axis setting of 0 draws nothing.
            if (aBitmap == null || _cncEditor.Settings.Rotate.Axis == 0)
                return;

            var axisData = CalculateAxisData();
            // A null result, from a missing zero position or from any exception, leaves the bitmap
            // untouched.
            if (axisData == null)
                return;

            using (Graphics graphics = Graphics.FromImage(aBitmap))
            {
                ConfigureGraphicsQuality(graphics);

                using (Pen pen = CreateAxisPen())
                using (Pen borderPen = CreateBorderPen())
                using (Font font = new Font("Times New Roman", FontSize))
                using (SolidBrush brush = new SolidBrush(Color.Black))
                {
                    DrawRotateAxis(graphics, pen, borderPen, font, brush, axisData);
                }
            }
        }

        private AxisData CalculateAxisData()
        {
            try
            {
                var zeroPosition = _cncEditor.Edit.Positions.GetSelected(De.Selmerex.Utility.CNC.PositionType.Zero);
                if (zeroPosition == null)
                    return null;

                var xyPosition = (De.Selmerex.Utility.CNC.Position)zeroPosition.Clone();
                // The diameter point is offset by this extent in both X and Y, so the same data
                // serves either layout.
                double diameter = De.Selmerex.Utility.Formulary.MathEx.GetExtent(_cncEditor.Settings.Rotate.Diameter);

                return new AxisData
                {
                    ZeroPoint = _cncEditor.Calculation.GetPointFromMMToScreen(xyPosition.X, xyPosition.Y),
                    DiameterPoint = _cncEditor.Calculation.GetPointFromMMToScreen(xyPosition.X + diameter, xyPosition.Y + diameter),
                    AxisEndPoint = _cncEditor.Calculation.GetPointFromMMToScreen(
                        _cncEditor.Settings.AxisLength.X,
                        _cncEditor.Settings.AxisLength.Y),
                    DiameterValue = (float)Math.Round(diameter, 2),
                    RotateAxisType = _cncEditor.Settings.Rotate.Axis
                };
            }
            catch
            {
                // Any failure while reading positions or converting coordinates is swallowed and
                // simply skips drawing.
                return null;
            }
        }

        private void DrawRotateAxis(Graphics graphics, Pen axisPen, Pen borderPen, Font font, SolidBrush brush, AxisData data)
        {
            // Only the X and Y axis numbers have a layout; any other value draws nothing.
            switch (data.RotateAxisType)
            {
                case (int)SMC5D.Basics.AxisNumber.X:
                    DrawXAxisRotation(graphics, axisPen, borderPen, font, brush, data);
                    break;
                case (int)SMC5D.Basics.AxisNumber.Y:
                    DrawYAxisRotation(graphics, axisPen, borderPen, font, brush, data);
                    break;
            }
        }

        private void DrawXAxisRotation(Graphics graphics, Pen axisPen, Pen borderPen, Font font, SolidBrush brush, AxisData data)
        {
            // DiameterValue is rounded to two decimals, so an extent of 31.4159 shows as "U= 31.42
            // mm".
            string label = $"U= {data.DiameterValue} mm";
            var labelPoint = new PointF(data.DiameterPoint.X + LabelOffsetX, data.ZeroPoint.Y - LabelOffsetY);
            
            graphics.DrawString(label, font, brush, labelPoint);
            graphics.DrawLine(axisPen, data.ZeroPoint.X, data.ZeroPoint.Y, data.DiameterPoint.X, data.ZeroPoint.Y);
            // Dashed guides run vertically from the zero row to the Y of the machine's far corner,
            // one at the zero X and one at the diameter X.
            graphics.DrawLine(borderPen, data.ZeroPoint.X, data.ZeroPoint.Y, data.ZeroPoint.X, data.AxisEndPoint.Y);
            graphics.DrawLine(borderPen, data.DiameterPoint.X, data.ZeroPoint.Y, data.DiameterPoint.X, data.AxisEndPoint.Y);
        }

        private void DrawYAxisRotation(Graphics graphics, Pen axisPen, Pen borderPen, Font font, SolidBrush brush, AxisData data)
        {
            string label = $"U= {data.DiameterValue} mm";
            // The label sits LabelOffsetY pixels above the diameter end of the vertical span.
            var labelPoint = new PointF(data.ZeroPoint.X, data.DiameterPoint.Y - LabelOffsetY);
            
            graphics.DrawString(label, font, brush, labelPoint);
            graphics.DrawLine(axisPen, data.ZeroPoint.X, data.ZeroPoint.Y, data.ZeroPoint.X, data.DiameterPoint.Y);
            // Dashed guides run horizontally to the X of the machine's far corner, one along the
            // zero row and one along the diameter row.
            graphics.DrawLine(borderPen, data.ZeroPoint.X, data.ZeroPoint.Y, data.AxisEndPoint.X, data.ZeroPoint.Y);
            graphics.DrawLine(borderPen, data.ZeroPoint.X, data.DiameterPoint.Y, data.AxisEndPoint.X, data.DiameterPoint.Y);
        }

        private void ConfigureGraphicsQuality(Graphics graphics)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        }

        private Pen CreateAxisPen()
        {
            return new Pen(Color.Black, AxisLineWidth);
        }

        private Pen CreateBorderPen()
        {
            return new Pen(Color.Black, BorderLineWidth) { DashStyle = DashStyle.Dash };
        }

        /// <summary>
        /// Screen-space result of CalculateAxisData; RotateAxisType holds the raw Rotate.Axis
        /// setting that is compared against the axis numbers.
        /// </summary>
        private class AxisData
        {
            public Point ZeroPoint { get; set; }
            public Point DiameterPoint { get; set; }
            public Point AxisEndPoint { get; set; }
            public float DiameterValue { get; set; }
            public int RotateAxisType { get; set; }
        }
    }
}
