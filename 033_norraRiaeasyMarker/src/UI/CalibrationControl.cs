using System;
using System.Windows.Forms;
using norraRia.easyMarker.Model;

namespace norraRia.easyMarker.UI
{
    /// <summary>
    /// Camera view with the calibration raster: the raster distance in mm and the same distance
    /// measured in image pixels; Apply stores both in the context.
    /// </summary>
    public class CalibrationControl : VideoControl
    {
        public CalibrationControl(ModuleContext context, Action applied)
        {
            var mm = new NumericUpDown { Maximum = 1000, Minimum = 1, Value = Math.Max(1, context.CalibrationRasterDistanceMM), Width = 70 };
            var pixels = new NumericUpDown { Maximum = 10000, DecimalPlaces = 1, Value = (decimal)context.CalibrationRasterDistancePixels, Width = 80 };
            var apply = new Button { Text = "Apply", AutoSize = true };
            apply.Click += (s, e) =>
            {
                context.CalibrationRasterDistanceMM = (int)mm.Value;
                context.CalibrationRasterDistancePixels = (double)pixels.Value;
                applied();
            };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            bar.Controls.AddRange(new Control[] { new Label { Text = "Raster [mm]", AutoSize = true }, mm, new Label { Text = "Raster [pixel]", AutoSize = true }, pixels, apply });
            Controls.Add(bar);
        }
    }
}
