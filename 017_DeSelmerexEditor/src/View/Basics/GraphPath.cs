/*
 * Holds one drawable item: a GraphicsPath, an ARGB colour, a flag choosing fill or outline, and a
 * pen width. Path.CreateBitmap fills the path with a solid brush when FillRectangle is true and
 * otherwise strokes it with a round-capped pen of PenWidth.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace De.Selmerex.Editor.View.Basics
{
    public class GraphPath
    {
        private int myArgb = Color.Black.ToArgb();
        private GraphicsPath myPath = new GraphicsPath();
        /// <summary>
        /// Stays zero unless set through the four-argument constructor or the property; filled
        /// items never read it.
        /// </summary>
        private int myPenWidth = 0;
        private bool myFillRectangle;

        public GraphPath() {}
        public GraphPath(GraphicsPath aPath, int aArgb, bool aFillRectangle)
        {
            myPath = aPath;
            myArgb = aArgb;
            myFillRectangle = aFillRectangle;
        }
        public GraphPath(GraphicsPath aPath, int aArgb, bool aFillRectangle, int aPenWidth)
        {
            myPath = aPath;
            myArgb = aArgb;
            myFillRectangle = aFillRectangle;
            myPenWidth = aPenWidth;
        }
        public int Argb
        {
            get { return myArgb; }
            set { myArgb = value; }
        }
        public int PenWidth
        {
            get { return myPenWidth; }
            set { myPenWidth = value; }
        }
        public GraphicsPath GraphicsPath
        {
            get { return myPath; }
            set { myPath = value; }
        }
        public bool FillRectangle
        {
            get { return myFillRectangle; }
            set { myFillRectangle = value; }
        }
    }
}
