/*
 * Serves as the base for the layer drawers that build GraphicsPaths and paint them onto a bitmap.
 * A subclass first calls Init to size the shared calculation to the drawable area and clear old
 * paths. It then adds GraphPath items to myPaths, usually clones of myDownPath after building it,
 * and calls CreateBitmap to fill or stroke each item. Dispose releases the working paths and those
 * held in the list.
 */
using De.Selmerex.Utility.Formulary;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    public class Path
    {
        protected CncEditor myCncEditor;
        /// <summary>
        /// Working paths reused by subclasses; Init resets them, so any item kept in myPaths must
        /// be a clone.
        /// </summary>
        protected GraphicsPath myUpPath = new GraphicsPath();
        protected GraphicsPath myDownPath = new GraphicsPath();
        /// <summary>
        /// The render list that CreateBitmap walks in order, so later items paint over earlier
        /// ones.
        /// </summary>
        protected List<GraphPath> myPaths = new List<GraphPath>();

        public Path(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        protected void Init()
        {
            // The size is set before any path is built, since the subclasses' screen conversions
            // depend on it.
            myCncEditor.Calculation.SetSize(GetSize());
            myPaths.Clear();
            myUpPath.Reset();
            myDownPath.Reset();
        }

        public Size GetSize()
        {
            // Both width and height are reduced by the horizontal scrollbar height plus 2, and
            // only when both exceed it: an 800 by 600 box with a 17 px scrollbar gives 781 by 581.
            int aScrollbarHeight = myCncEditor.HScrollBar.Height + 2;             //Aufgrund der Genauigkeit des Rahmens + 2.

            Size aSize = myCncEditor.PictureBox.Size;

            // Sichere Größenanpassung - verhindere negative Größen
            if (aSize.Width > aScrollbarHeight && aSize.Height > aScrollbarHeight)
            {
                aSize.Width = aSize.Width - aScrollbarHeight;
                aSize.Height = aSize.Height - aScrollbarHeight;
            }

            return aSize;
        }

        protected void CreateBitmap(Graphics aGraphics)
        {
            // Nothing is drawn when no Graphics is passed or the list is empty.
            if (aGraphics == null || myPaths.Count == 0)
                return;
                
            // Setze Hochqualitäts-Zeichen-Einstellungen
            aGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            aGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            aGraphics.CompositingMode = CompositingMode.SourceOver;
            aGraphics.CompositingQuality = CompositingQuality.HighQuality;
            
            foreach (GraphPath aItem in myPaths)
            {
                // Null items, or items without a path, are skipped instead of aborting the whole
                // layer.
                if (aItem?.GraphicsPath == null)
                    continue;
                    
                Color aColor = Color.FromArgb(aItem.Argb);
                
                if (aItem.FillRectangle == true)
                {
                    // Für gefüllte Rechtecke: SolidBrush statt Pen
                    using (SolidBrush aSolidBrush = new SolidBrush(aColor))
                    {
                        // Filled items ignore PenWidth.
                        aGraphics.FillPath(aSolidBrush, aItem.GraphicsPath);
                    }
                }
                else
                {
                    // Für Linien/Kurven: Pen verwenden
                    using (Pen aPen = new Pen(aColor, aItem.PenWidth))
                    {
                        // Round caps and joins smooth the ends and corners of stroked paths.
                        aPen.StartCap = LineCap.Round;
                        aPen.EndCap = LineCap.Round;
                        aPen.LineJoin = LineJoin.Round;
                        aGraphics.DrawPath(aPen, aItem.GraphicsPath);
                    }
                }
            }
        }
        #region Zugriffe
        public List<GraphPath> PathList
        {
            get { return myPaths; }
        }
        #endregion

        #region Dispose
        public virtual void Dispose()
        {
            // GraphicsPath-Objekte freigeben
            myUpPath?.Dispose();
            myDownPath?.Dispose();
            
            // GraphicsPath-Objekte in den Paths freigeben
            foreach (GraphPath aPath in myPaths)
            {
                // Each listed path is disposed before the list is cleared.
                aPath?.GraphicsPath?.Dispose();
            }
            
            myPaths.Clear();
        }
        #endregion
    }
}
