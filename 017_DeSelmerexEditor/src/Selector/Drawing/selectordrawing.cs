/*
 * Paints the dash-dot selection frame and its handle images into the editor bitmap, and during a
 * drag draws a live preview straight onto the editor control. Draw rebuilds myRectangle in screen
 * pixels from the preparer's file-space Min/Max on each bitmap paint. Move adds the mouse offset
 * to that rectangle and has SelectorMove draw the selected items shifted. Rotate uses the
 * rectangle's centre as the pivot for the mouse angle and hands it to SelectorRotate. Both drag
 * methods call View.DrawBitmap before drawing. They do nothing unless the preparer is in the
 * matching move or rotate mode.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Editor.View;
using De.Selmerex.Editor.Settings;
using System.Drawing.Imaging;

namespace De.Selmerex.Editor.Selector.Drawing
{
    /// <summary>
    /// Zeichnet den Selektierungsbereich mit den Rotate- und Move-Polygonen
    /// </summary>
    public class SelectorDrawing : I_BitmapCreator
    {
        private CncEditor myCncEditor;
        private EditorSettings mySettings;
        /// <summary>
        /// Screen-pixel bounds of the selection, set by SetRectangle during Draw. Rotate uses its
        /// centre, and Move adds drag offsets to it.
        /// </summary>
        private Rectangle myRectangle;
        private SelectorRotate myRotate;
        private SelectorMove myMove;

        public SelectorDrawing(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            mySettings = myCncEditor.Settings;
            myRotate = new SelectorRotate(myCncEditor);
            myMove = new SelectorMove(myCncEditor);
        }
        /// <summary>
        /// Bewegt die Selektierten Polygot
        /// </summary>
        /// <param name="aMouse"></param>
        public void Move(System.Drawing.Point aMouse)
        {
            if (myCncEditor.Edit.SelectorRectPreparer.MoveModus)
            {
                // The preview goes to a Graphics created from the control, not into the bitmap
                // that Draw paints, so it is not part of that bitmap.
                using (Graphics aGraphics = myCncEditor.CreateGraphics())
                {
                    ConfigureGraphicsForSpeed(aGraphics);
                    //Ausradieren un SelectorPints zeichnen
                    myCncEditor.View.DrawBitmap();

                    //übergave im Pixel
                    System.Drawing.Point Move = GetMove(aMouse, myCncEditor.Edit.SelectorRectPreparer.StartMousePosition);
                    ////Move der aktuellen Selektierungsbereich verschieben
                    myRectangle.X += Move.X; myRectangle.Y += Move.Y;

                    // The offset runs from the drag start, mapped to screen, to the current mouse.
                    // For example, a start at (100,50) and a mouse at (130,45) give (30,-5), and
                    // both lists are drawn shifted by that amount.
                    myMove.DrawSelected(aGraphics, myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList, Move);
                    myMove.DrillSelected(aGraphics, myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList, Move);
                }
            }
        }

        /// <summary>
        /// Width and height in pixels of each handle image drawn by DrawPoints.
        /// </summary>
        const int C_Size = 10;
        /// <summary>
        /// V 1.0.04
        /// Ermittelt den Winkelabstand von 2 Punkten, ausgehen in der Mitte des Rechteck
        /// </summary>
        /// <param name="aMouse"></param>
        public void Rotate(System.Drawing.Point aMouse)
        {
            if (myCncEditor.Edit.SelectorRectPreparer.RotateModus)
            {
                using (Graphics aG = myCncEditor.CreateGraphics())
                {
                    ConfigureGraphicsForSpeed(aG);
                    myCncEditor.View.DrawBitmap();
                    PointF centre = De.Selmerex.Utility.Formulary.MathEx.GetCentre(myRectangle);
                    // The centre is truncated to whole pixels before the angle to the mouse is
                    // measured. SelectorRotate then turns the selection only by the change since
                    // its stored angle.
                    myRotate.Rotate(De.Selmerex.Utility.Formulary.MathEx.AngleBetweenPoints(new System.Drawing.Point((int)centre.X, (int)centre.Y), aMouse));
                    myRotate.Draw(aG);
                }


            }
        }
        /// <summary>
        /// Grafikeinstellungen für schnelles Zeichnen
        /// </summary>
        /// <param name="aGraphics"></param>
        static void ConfigureGraphicsForSpeed(System.Drawing.Graphics aGraphics)
        {
            // Set compositing mode for speed optimization
            aGraphics.CompositingMode = CompositingMode.SourceCopy;
            aGraphics.CompositingQuality = CompositingQuality.HighSpeed;
            aGraphics.InterpolationMode = InterpolationMode.Low;
            aGraphics.SmoothingMode = SmoothingMode.HighSpeed;
            aGraphics.PixelOffsetMode = PixelOffsetMode.Half;
        }

        /// <summary>
        /// setzt den Winkelabstand von 0 für den nächsten Roate call
        /// </summary>
        public void SetDefaultRotate()
        {
            // Unlike ResetRotate, this first turns the selection back through
            // SelectorRotate.SetDefaultAngle, which calls Rotate(0), and then zeroes the stored
            // angle.
            myRotate.SetDefaultAngle();
        }
        /// <summary>
        /// setzt den Winkelabstand von 0 für den nächsten Roate call
        /// </summary>
        public void ResetRotate()
        {
            // Only zeroes the stored angle and leaves already rotated coordinates as they are, so
            // the next rotation is measured from the current position.
            myRotate.Reset();
        }

        /// <summary>
        /// erzeut eine Rektangle aus den SelectorMin&amp;Max
        /// </summary>
        private void SetRectangle()
        {
            // Both corners are mapped from file units to screen pixels with the current unit and
            // factor.
            System.Drawing.Point Min = myCncEditor.Calculation.GetPointFromFileToScreen(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), myCncEditor.Edit.SelectorRectPreparer.Min.X, myCncEditor.Edit.SelectorRectPreparer.Min.Y);
            System.Drawing.Point Max = myCncEditor.Calculation.GetPointFromFileToScreen(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), myCncEditor.Edit.SelectorRectPreparer.Max.X, myCncEditor.Edit.SelectorRectPreparer.Max.Y);
            // The mapped points are sorted per axis, so the rectangle gets a non-negative width
            // and height whichever way the mapping orients the axes.
            System.Drawing.Point minP = Utility.Formulary.MathEx.GetMinXY(Min, Max);
            System.Drawing.Point maxP = Utility.Formulary.MathEx.GetMaxXY(Min, Max);
            myRectangle = new Rectangle(minP.X, minP.Y, maxP.X - minP.X, maxP.Y - minP.Y);
        }

        private System.Drawing.Point GetMove(System.Drawing.Point aMouse, Utility.Formulary.PointD aStartPosition)
        {
            // The drag start is stored in file coordinates and is mapped back to screen with the
            // current unit and factor before subtracting.
            System.Drawing.Point aStart = myCncEditor.Calculation.GetPointFromFileToScreen(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), aStartPosition.X, aStartPosition.Y);
            return new System.Drawing.Point(aMouse.X - aStart.X, aMouse.Y - aStart.Y);
        }
        /// <summary>
        /// V 1.0.01 
        /// Draw in CncEditor
        /// </summary>
        public void Draw(System.Drawing.Bitmap aBitmap)
        {
            // No frame is drawn when the preparer reports no selection through Enabled.
            if (myCncEditor.Edit.SelectorRectPreparer.Enabled)
            {
                using (Graphics graphics = Graphics.FromImage(aBitmap))
                {
                    // The rectangle is rebuilt on every paint, which replaces any offsets that
                    // Move added to it.
                    SetRectangle();
                    DrawSelector(graphics, false);
                }
            }
        }
        /// <summary>
        /// Pen colour of the frame; nothing in this class changes it.
        /// </summary>
        Color mySelectorColor = Color.Black;
        /// <summary>
        /// draws a Selector, with DefaultColor
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="aDefaultColor"></param>
        private void DrawSelector(Graphics graphics, bool aDefaultColor)
        {
            // A new SelectorRect is built on each call. Its SetMinMaxRect widens any side shorter
            // than 30 pixels, so the handles surround that padded box, while DrawRectangle still
            // uses the unpadded myRectangle.
            Selector.SelectorRect aRect = new SelectorRect(myCncEditor);
            aRect.SetMinMaxRect(myRectangle);

            DrawRectangle(graphics, aRect);
            // Draw passes false, so image index 0 is used; passing true would select index 2.
            DrawPoints(graphics, aRect, aDefaultColor ? 2 : 0);
        }

        private void DrawRectangle(Graphics graphics, SelectorRect aRect)
        {
            Pen pen = new Pen(mySelectorColor);
            pen.DashStyle = DashStyle.DashDot;

            using (var aPen = pen)
            {
                graphics.DrawRectangle(aPen, myRectangle);
            }
        }
        /// <summary>
        /// V 1.0.0.1
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="aRect"></param>
        /// <param name="aIndex"></param>
        private void DrawPoints(Graphics graphics, SelectorRect aRect, int aIndex)
        {
            // Width and height of the padded box, used to place the edge-midpoint handles.
            int bX = Math.Abs(aRect.MaxRect.X - aRect.MinRect.X);
            int dY = Math.Abs(aRect.MaxRect.Y - aRect.MinRect.Y);

            // Half of C_Size, subtracted from both X and Y so each image is centred on its anchor
            // point.
            int myYCorrecture = 5;

            // Corner handles. For example, a box from (100,100) to (200,160) puts images at
            // (95,95), (95,155), (195,155) and (195,95).
            myCncEditor.ImageSelectorList.Draw(graphics, (aRect.MinRect.X - myYCorrecture), (aRect.MinRect.Y - myYCorrecture), C_Size, C_Size, aIndex);
            myCncEditor.ImageSelectorList.Draw(graphics, (aRect.MinRect.X - myYCorrecture), (aRect.MaxRect.Y - myYCorrecture), C_Size, C_Size, aIndex);
            myCncEditor.ImageSelectorList.Draw(graphics, (aRect.MaxRect.X - myYCorrecture), (aRect.MaxRect.Y - myYCorrecture), C_Size, C_Size, aIndex);
            myCncEditor.ImageSelectorList.Draw(graphics, (aRect.MaxRect.X - myYCorrecture), (aRect.MinRect.Y - myYCorrecture), C_Size, C_Size, aIndex);

            // Top and bottom edge midpoints; with the example box, X = 100 + 100/2 - 5 = 145.
            myCncEditor.ImageSelectorList.Draw(graphics, (aRect.MinRect.X + bX / 2) - myYCorrecture, (aRect.MinRect.Y - myYCorrecture), C_Size, C_Size, aIndex);
            myCncEditor.ImageSelectorList.Draw(graphics, (aRect.MinRect.X + bX / 2) - myYCorrecture, (aRect.MaxRect.Y - myYCorrecture), C_Size, C_Size, aIndex);

            // Left and right edge midpoints; with the example box, Y = 100 + 60/2 - 5 = 125.
            myCncEditor.ImageSelectorList.Draw(graphics, (aRect.MinRect.X - myYCorrecture), (aRect.MinRect.Y + dY / 2) - myYCorrecture, C_Size, C_Size, aIndex);
            myCncEditor.ImageSelectorList.Draw(graphics, (aRect.MaxRect.X - myYCorrecture), (aRect.MinRect.Y + dY / 2) - myYCorrecture, C_Size, C_Size, aIndex);

            // The centre handle uses the next image index. It appears only with index 0 and when
            // no radius polygon is selected. It sits over the 10-pixel centre box that
            // SelectorRectPreparer tests to start a rotation.
            if (aIndex == 0 && myCncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List.Count == 0)
            {
                myCncEditor.ImageSelectorList.Draw(graphics, (aRect.MinRect.X + bX / 2) - myYCorrecture, (aRect.MinRect.Y + dY / 2) - myYCorrecture, C_Size, C_Size, aIndex + 1);
            }
        }
    }
}
