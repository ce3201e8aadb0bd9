/*
 * Draws the laser engraving area as a filled rectangle onto a bitmap through the shared Path
 * steps. Init sizes the calculation and clears earlier paths, CreateLaserEngravingArea adds one
 * filled GraphPath, and CreateBitmap renders it. The area is enlarged on every side by the
 * acceleration way plus its added tolerance.
 */
using System;
using De.Selmerex.Utility.Formulary;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    public class LaserEngravingArea : Path, I_BitmapCreator
    {
        public LaserEngravingArea(CncEditor aCncEditor) : base(aCncEditor) {}

        public void Draw(Bitmap aBitmap)
        {
            // An area with zero width or zero height on either axis skips drawing entirely and
            // leaves the bitmap untouched.
            if (myCncEditor.Settings.LaserEngravingArea.Min.X!=myCncEditor.Settings.LaserEngravingArea.Max.X)
            {
                if (myCncEditor.Settings.LaserEngravingArea.Min.Y != myCncEditor.Settings.LaserEngravingArea.Max.Y)
                {
                    using (Graphics aGraphics = Graphics.FromImage(aBitmap))
                    {
                        Init();
                        CreateLaserEngravingArea();
                        CreateBitmap(aGraphics);
                    }
                }
            }
        }

        #region LaserEngravingArea
        private void CreateLaserEngravingArea()
        {
            myDownPath.Reset();

            // With the view switched off no path is added, so the following CreateBitmap finds an
            // empty list and draws nothing.
            if (myCncEditor.Settings.LaserEngravingArea.View == false) return;

            // Corners are pushed outward by AccelerationWay + AccelerationAddDolerance before
            // conversion to screen: with Min.X 10, way 5 and tolerance 1, the left edge is taken
            // at 4 in file units.
            Point p1 = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(),
                myCncEditor.Settings.LaserEngravingArea.Min.X - myCncEditor.Settings.LaserEngravingArea.AccelerationWay - myCncEditor.Settings.LaserEngravingArea.AccelerationAddDolerance,
                myCncEditor.Settings.LaserEngravingArea.Min.Y - myCncEditor.Settings.LaserEngravingArea.AccelerationWay - myCncEditor.Settings.LaserEngravingArea.AccelerationAddDolerance);

            Point p2 = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(),
                myCncEditor.Settings.LaserEngravingArea.Max.X + myCncEditor.Settings.LaserEngravingArea.AccelerationWay + myCncEditor.Settings.LaserEngravingArea.AccelerationAddDolerance,
                myCncEditor.Settings.LaserEngravingArea.Max.Y + myCncEditor.Settings.LaserEngravingArea.AccelerationWay + myCncEditor.Settings.LaserEngravingArea.AccelerationAddDolerance);

            // Left comes from p1 and top from p2, so the rectangle covers the area when the max
            // corner maps to the smaller screen Y; Math.Abs keeps the size positive.
            myDownPath.AddRectangle(new Rectangle(p1.X, p2.Y, Math.Abs(p2.X - p1.X), Math.Abs(p2.Y - p1.Y)));
            // A clone is stored because myDownPath is reset and reused on the next call.
            myPaths.Add(new GraphPath((GraphicsPath)myDownPath.Clone(), myCncEditor.Settings.LaserEngravingArea.Color, true));
        }
        #endregion
    }
}
