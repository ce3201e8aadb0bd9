/*
 * Draws every switched-on restricted area from the settings as a screen rectangle crossed by one
 * diagonal, using the inherited Path machinery. Draw first calls the inherited Init, then rebuilds
 * the shapes, then hands the graphics to the inherited CreateBitmap, so the shapes must be added
 * between those two calls.
 */
using De.Selmerex.Editor.Settings;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Formulary;
using System;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
    public class RestrictedArea : Path, I_BitmapCreator
    {
        private const int RestrictedAreaArgb = -8355712;
        private bool _isVisible = true;

        public RestrictedArea(CncEditor cncEditor) : base(cncEditor)
        {
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => _isVisible = value;
        }

        public void Draw(Bitmap aBitmap)
        {
            if (aBitmap == null || !_isVisible)
                return;

            // No area list means nothing to draw; the null-conditional chain also covers a missing
            // editor or settings.
            if (myCncEditor?.Settings?.RestrictedArea?.Area == null)
                return;

            Init();
            CreateRestrictedAreaPaths();

            using (Graphics graphic = Graphics.FromImage(aBitmap))
            {
                graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                CreateBitmap(graphic);
            }
        }

        private void CreateRestrictedAreaPaths()
        {
            myDownPath.Reset();

            foreach (SMC5D.Settings.RestrictedArea area in myCncEditor.Settings.RestrictedArea.Area)
            {
                // Areas that are null or switched off are skipped.
                if (area?.On == true)
                {
                    AddRestrictedAreaToPath(area);
                }
            }
        }

        private void AddRestrictedAreaToPath(SMC5D.Settings.RestrictedArea area)
        {
            var minXY = MathEx.GetMinXY(area.X1, area.Y1, area.X2, area.Y2);
            var maxXY = MathEx.GetMaxXY(area.X1, area.Y1, area.X2, area.Y2);

            var minPt = myCncEditor.Calculation.GetPointFromMMToScreen(minXY.X, minXY.Y);
            var maxPt = myCncEditor.Calculation.GetPointFromMMToScreen(maxXY.X, maxXY.Y);

            // Min and Abs keep the rectangle valid whichever corner ends up higher or further left
            // on screen.
            int x = Math.Min(minPt.X, maxPt.X);
            int y = Math.Min(minPt.Y, maxPt.Y);
            int width = Math.Abs(maxPt.X - minPt.X);
            int height = Math.Abs(maxPt.Y - minPt.Y);

            // An area that collapses to a line or a point on screen adds nothing.
            if (width > 0 && height > 0)
            {
                Rectangle restrictionRect = new Rectangle(x, y, width, height);

                // Add rectangle
                myDownPath.Reset();
                // The shared down path is reset before each shape so the rectangle and the
                // diagonal are added as separate entries.
                myDownPath.AddRectangle(restrictionRect);
                myPaths.Add(new GraphPath(myDownPath, RestrictedAreaArgb, false));

                // Add diagonal line
                myDownPath.Reset();
                myDownPath.AddLine(minPt.X, minPt.Y, maxPt.X, maxPt.Y);
                myPaths.Add(new GraphPath(myDownPath, RestrictedAreaArgb, false));
            }
        }

        /// <summary>
        /// Reads the same field as IsVisible, and SetVisibility writes it, so both ways of access
        /// behave alike.
        /// </summary>
        public bool GetVisibility()
        {
            return _isVisible;
        }

        public void SetVisibility(bool visible)
        {
            _isVisible = visible;
        }
    }
}
