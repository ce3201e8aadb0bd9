/*
 * Draws a rubber-band selection rectangle on a PictureBox and reports the finished rectangle.
 * While capture is on, a first left click fixes an anchor. On each mouse move, MoveMouseCapture
 * erases the previous dashed outline by repainting the image under it and then draws a new
 * outline. A second left click stores the final rectangle in ReadyMouseCapture and makes
 * CreateMouseCapture return true. A right click drops the anchor, and Capture also resets it while
 * switching the cursor look on the editor's view.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Selector
{
    public class MouseCapture
    {
        /// <summary>
        /// Anchor from the first left click, in PictureBox pixel coordinates; it only has meaning
        /// while myFirstPointOn is true.
        /// </summary>
        private System.Drawing.Point myFirstPoint;
        /// <summary>
        /// Outline most recently drawn by MoveMouseCapture; Redraw repaints the image inside it to
        /// erase that outline.
        /// </summary>
        private Rectangle myLastRectangle;
        private bool myFirstPointOn = false;
        private bool myMouseCapture = false;
        private CncEditor myCncEditor;
        /// <summary>
        /// Result of the last completed selection; Reset does not clear it, so ReadyMouseCapture
        /// stays readable until the next selection completes.
        /// </summary>
        private Rectangle myRectangle;
        private bool myRedrawAfterCreateMouseCapture = true;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aCncEditor"></param>
        public MouseCapture(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        /// <summary>
        /// Mausaufnahme
        /// </summary>
        /// <param name="aCapture"></param>
        public void Capture(bool aCapture)
        {
            // Dropping the anchor here means that switching capture off and on starts a fresh
            // selection with the next left click.
            myFirstPointOn = false;
            myMouseCapture = aCapture;
            UpdateCursorLook();
        }

        /// <summary>
        /// Mauslook setzen
        /// </summary>
        public void UpdateCursorLook()
        {
            myCncEditor.View.CursorLook.Look = myMouseCapture ? View.CursorLook.LookType.SelectCursor : View.CursorLook.LookType.DefaultCursor;
        }

        /// <summary>
        /// Ist die Maus aufgenommen?
        /// </summary>
        public bool IsCaptured
        {
            get { return myMouseCapture; }
        }

        /// <summary>
        /// Soll nach dem erstellen der MousCapture die fertige Ansicht gezeichnet werden?
        /// </summary>
        public bool RedrawAfterCreateMouseCapture
        {
            get { return myRedrawAfterCreateMouseCapture; }
            set { myRedrawAfterCreateMouseCapture = value; }
        }

        /// <summary>
        /// Eigenschaft für das erstellte Rechteck des Auswahltools
        /// Von X,Y bis Breite Hoehe (nicht left, right, top, bottom)
        /// </summary>
        public Rectangle ReadyMouseCapture
        {
            get { return myRectangle; }
        }

        /// <summary>
        /// Neue Auswahl erstellen
        /// </summary>
        /// <param name="aPictureBox"></param>
        /// <param name="aGraphics"></param>
        /// <param name="e"></param>
        /// <returns>true wenn eine Auswahl erstellt wurde</returns>
        public bool CreateMouseCapture(PictureBox aPictureBox, Graphics aGraphics, MouseEventArgs e)
        {
            if (myMouseCapture)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (!myFirstPointOn)
                    {
                        myFirstPoint = new System.Drawing.Point(e.X, e.Y);
                        myFirstPointOn = true;
                    }
                    else
                    {
                        System.Drawing.Point myMin = MathEx.GetMinXY(myFirstPoint, new System.Drawing.Point(e.X, e.Y));
                        // Absolute differences give a non-negative size for a drag in any
                        // direction; e.g. anchor (50,20) and click (10,40) give width 40 and
                        // height 20, placed at the corner returned by MathEx.GetMinXY.
                        myRectangle = new Rectangle(myMin.X, myMin.Y, Math.Abs(myFirstPoint.X - e.X), Math.Abs(myFirstPoint.Y - e.Y));
                        if (myRedrawAfterCreateMouseCapture)
                        {
                            // Erases the last dashed preview so the finished view shows no
                            // outline; skipped when RedrawAfterCreateMouseCapture is false.
                            Redraw(aPictureBox.Image, aGraphics, e);
                        }
                        Reset();
                        return true;
                    }
                }

                // A right click cancels a selection in progress without producing a rectangle, and
                // the method still returns false.
                if (e.Button == MouseButtons.Right)
                {
                    if (myRedrawAfterCreateMouseCapture)
                    {
                        Redraw(aPictureBox.Image, aGraphics, e);
                    }
                    Reset();
                }
            }
            return false;
        }

        /// <summary>
        /// Auswahl zurücksetzen
        /// </summary>
        private void Reset()
        {
            myFirstPointOn = false;
        }

        /// <summary>
        /// Position der Mausauswahl beim Auswahltool, auf den aktuellen Bildschirmpunkt ändern
        /// </summary>
        public void MoveMouseCapture(PictureBox aPictureBox, Graphics aGraphics, MouseEventArgs e)
        {
            if (myMouseCapture && myFirstPointOn)
            {
                System.Drawing.Point myMin = MathEx.GetMinXY(myFirstPoint, new System.Drawing.Point(e.X, e.Y));
                // The old outline has to be erased before myLastRectangle is replaced, because
                // Redraw clips to the previous rectangle.
                Redraw(aPictureBox.Image, aGraphics, e);
                myLastRectangle = new Rectangle(myMin.X, myMin.Y, Math.Abs(myFirstPoint.X - e.X), Math.Abs(myFirstPoint.Y - e.Y));
                using (Pen pen = new Pen(System.Drawing.Color.Black))
                {
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    aGraphics.DrawRectangle(pen, myLastRectangle.X, myLastRectangle.Y, myLastRectangle.Width, myLastRectangle.Height);
                }
            }
        }

        /// <summary>
        /// alte Auswahl löschen
        /// </summary>
        /// <param name="aImage"></param>
        /// <param name="aGraphics"></param>
        /// <param name="e"></param>
        private void Redraw(Image aImage, Graphics aGraphics, MouseEventArgs e)
        {
            // Growing by one pixel covers the right and bottom edges of the outline, which GDI+
            // DrawRectangle paints at X+Width and Y+Height.
            myLastRectangle.Height += 1;
            myLastRectangle.Width += 1;
            aGraphics.SetClip(myLastRectangle);
            // Only the clipped region is repainted from the PictureBox image, which restores the
            // pixels under the old outline; ResetClip then lets later drawing reach the whole
            // surface again.
            aGraphics.DrawImage(aImage, 0, 0);
            aGraphics.ResetClip();
        }

    }
}
