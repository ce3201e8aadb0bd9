using De.Selmerex.Editor.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace De.Selmerex.Editor.View.Basics
{
    /// <summary>
    /// Draws tool-path vectors through GdiVector, passing on colour, thickness and display options
    /// before each draw.
    /// </summary>
    public class Vector : I_BitmapCreator
    {
        private CncEditor myCncEditor;
        private GdiVector myGdiVector;
        private ArgbVector myArgbVector;

        public int Argb { get; set; } = Color.Black.ToArgb();
        public byte VectorThickness { get; set; } = 1;

        /// <summary>
        /// Initializes a new instance of the Vector class
        /// </summary>
        /// <param name="aCncEditor">The CNC editor instance</param>
        /// <param name="aViewDirection">Whether to show vector direction</param>
        /// <param name="aViewVectorPoints">Whether to show vector points</param>
        public Vector(CncEditor aCncEditor, bool aViewDirection, bool aViewVectorPoints)
        {
            myCncEditor = aCncEditor;
            myArgbVector = new ArgbVector(myCncEditor);
            myGdiVector = new GdiVector(aCncEditor, myArgbVector, aViewDirection, aViewVectorPoints);
        }

        /// <summary>
        /// Gets the ARGB vector instance
        /// </summary>
        public ArgbVector ArgbVector => myArgbVector;

        /// <summary>
        /// Gets or sets whether all vectors should be drawn in the same color
        /// </summary>
        public Boolean SameColor { get; set; } = false;

        /// <summary>
        /// Gets or sets whether vector drawing is paused
        /// </summary>
        public Boolean Pause { get; set; } = false;

        /// <summary>
        /// Adds a typical TxxColor value to the list
        /// </summary>
        /// <param name="aTxx">The TxxColor value to add</param>
        public void AddTxxColorTypical(byte aTxx)
        {
            // Adds straight to the renderer's list, and it stays there until
            // ClearVectorTxxColorTypical.
            myGdiVector.ColorTypical.TxxColorTypicalList.Add(aTxx);
        }

        /// <summary>
        /// Clears the typical TxxColor values list
        /// </summary>
        public void ClearVectorTxxColorTypical()
        {
            myGdiVector.ColorTypical.Clear();
        }

        /// <summary>
        /// Draws vectors on the bitmap
        /// </summary>
        /// <param name="aBitmap">The bitmap to draw on</param>
        public void Draw(Bitmap aBitmap)
        {
            InitGdi();

            using (Graphics graphics = Graphics.FromImage(aBitmap))
            {
                ConfigureGraphicsQuality(graphics);
                // The radius flag chooses both the list drawn and how GdiVector reads it.
                myGdiVector.Create(graphics, 
                    DrawPolygonListFromRadius ? myCncEditor.GetRadius().List : myCncEditor.GetVectors().List,
                    new Point(0, 0), DrawPolygonListFromRadius);
            }
        }

        /// <summary>
        /// Gets or sets whether to draw radius polygon list instead of regular vectors
        /// </summary>
        public Boolean DrawPolygonListFromRadius { get; set; } = false;

        /// <summary>
        /// Draws vectors with a specific graphics context and move vector
        /// </summary>
        /// <param name="aGraphics">The graphics context to draw on</param>
        /// <param name="aList">List of vector data</param>
        /// <param name="aMove">Move offset vector</param>
        public void Draw(Graphics aGraphics, List<byte[]> aList, Point aMove)
        {
            // The options are copied on every call, so property changes take effect on the next
            // draw.
            SetupGdiParameters();
            myGdiVector.Create(aGraphics, aList, aMove, DrawPolygonListFromRadius);
        }

        /// <summary>
        /// Draws vectors on a specific bitmap with custom vector list
        /// </summary>
        /// <param name="aBitmap">The bitmap to draw on</param>
        /// <param name="aList">List of vector data to draw</param>
        public void Draw(Bitmap aBitmap, List<byte[]> aList)
        {
            SetupGdiParameters();

            using (Graphics graphics = Graphics.FromImage(aBitmap))
            {
                // SourceCopy below overwrites pixels without blending, so alpha in the vector
                // colours replaces the background.
                graphics.CompositingQuality = CompositingQuality.HighSpeed;
                ConfigureGraphicsQuality(graphics);
                myGdiVector.Create(graphics, aList, new Point(0, 0), DrawPolygonListFromRadius);
            }
        }

        /// <summary>
        /// Draws vectors with a specific graphics context and vector list
        /// </summary>
        /// <param name="aGraphics">The graphics context to draw on</param>
        /// <param name="aList">List of vector data to draw</param>
        public void Draw(Graphics aGraphics, List<byte[]> aList)
        {
            SetupGdiParameters();
            myGdiVector.Create(aGraphics, aList, new Point(0, 0), DrawPolygonListFromRadius);
        }

        /// <summary>
        /// Gets the size of the drawing area
        /// </summary>
        /// <returns>The available drawing size</returns>
        public Size GetSize()
        {
            // The scroll bar height plus one pixel is taken from both sides, assuming a vertical
            // scroll bar of the same width.
            int scrollBarSize = myCncEditor.HScrollBar.Height + 1;
            Size size = myCncEditor.PictureBox.Size;
            
            // A picture box smaller than the scroll bar keeps its full size, so the width and
            // height never go negative.
            if (size.Width > scrollBarSize && size.Height > scrollBarSize)
            {
                size.Width -= scrollBarSize;
                size.Height -= scrollBarSize;
            }
            
            return size;
        }

        /// <summary>
        /// Transfers the current drawing options to the GDI vector renderer
        /// </summary>
        private void SetupGdiParameters()
        {
            myGdiVector.Argb = Argb;
            myGdiVector.VectorThickness = VectorThickness;
            myGdiVector.SameColor = SameColor;
            myGdiVector.SelectArgbColor = myCncEditor.Settings.View.InAcitveVectorColor;
            myGdiVector.Pause = Pause;
            myGdiVector.ShowStartPoints = myCncEditor.Settings.View.ShowStartPoints;
            myGdiVector.ShowVectorSegment = myCncEditor.Settings.View.ShowVectorSegment;
        }

        /// <summary>
        /// Configures the graphics context for fast drawing
        /// </summary>
        /// <param name="aGraphics">The graphics context to configure</param>
        private void ConfigureGraphicsQuality(Graphics aGraphics)
        {
            aGraphics.CompositingMode = CompositingMode.SourceCopy;
            aGraphics.InterpolationMode = InterpolationMode.Low;
            aGraphics.SmoothingMode = SmoothingMode.HighSpeed;
            aGraphics.PixelOffsetMode = PixelOffsetMode.Half;
        }

        /// <summary>
        /// Initializes GDI vector drawing parameters based on current state
        /// </summary>
        private void InitGdi()
        {
            // The overrides below have to follow SetupGdiParameters or they would be overwritten.
            SetupGdiParameters();

            if (!DrawPolygonListFromRadius)
            {
                // While a radius list exists, the plain vectors are drawn in the inactive colour
                // without start points or segments.
                if (myCncEditor.GetRadius().List.Count > 0)
                {
                    myGdiVector.SameColor = true;
                    myGdiVector.Argb = myCncEditor.Settings.View.InAcitveVectorColor;
                    myGdiVector.ShowStartPoints = false;
                    myGdiVector.ShowVectorSegment = false;
                }
            }
            else
            {
                myGdiVector.VectorThickness = myCncEditor.Settings.View.RadiusThickness;
                
                // While progress is running, the radius polygons are drawn in the inactive colour
                // as well.
                if (myCncEditor.View.Progress.ProgressRun)
                {
                    myGdiVector.SameColor = true;
                    myGdiVector.Argb = myCncEditor.Settings.View.InAcitveVectorColor;
                    myGdiVector.ShowStartPoints = false;
                    myGdiVector.ShowVectorSegment = false;
                }
            }
        }
    }
}
